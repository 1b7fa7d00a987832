// Stand-in for the CAD host's .NET API (not the host): the geometry types, with real arithmetic.
using System;
using System.Collections.Generic;

namespace Autodesk.AutoCAD.Geometry
{
    /// <summary>
    /// The vectors, points, frames and 4x4 matrices have only the members shown, worked in plain
    /// double arithmetic; Matrix3d copies its 16 values, and a default one, whose array is null,
    /// reads as the identity frame.
    /// </summary>
    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public Vector3d CrossProduct(Vector3d v)
        {
            return new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        }
    }

    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public Vector3d GetAsVector()
        {
            return new Vector3d(X, Y, Z);
        }

        public double DistanceTo(Point3d p)
        {
            return Math.Sqrt((X - p.X) * (X - p.X) + (Y - p.Y) * (Y - p.Y) + (Z - p.Z) * (Z - p.Z));
        }
    }

    /// <summary>
    /// A frame: its origin and axes. Zaxis is Xaxis x Yaxis.
    /// </summary>
    public struct CoordinateSystem3d
    {
        public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
        {
            Origin = origin;
            Xaxis = xAxis;
            Yaxis = yAxis;
        }

        public Point3d Origin { get; }

        public Vector3d Xaxis { get; }

        public Vector3d Yaxis { get; }

        public Vector3d Zaxis { get { return Xaxis.CrossProduct(Yaxis); } }
    }

    /// <summary>
    /// A 4x4 transform held row by row: the axes are its first three columns and the origin its
    /// last column.
    /// </summary>
    public struct Matrix3d
    {
        private readonly double[] _data;

        public Matrix3d(double[] data)
        {
            if (data == null || data.Length != 16)
                throw new ArgumentException("A matrix takes 16 values.", nameof(data));
            _data = (double[])data.Clone();
        }

        public static Matrix3d Identity
        {
            get { return new Matrix3d(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }); }
        }

        public CoordinateSystem3d CoordinateSystem3d
        {
            get
            {
                double[] m = _data ?? Identity._data;
                return new CoordinateSystem3d(new Point3d(m[3], m[7], m[11]), new Vector3d(m[0], m[4], m[8]), new Vector3d(m[1], m[5], m[9]));
            }
        }
    }

    public class Point3dCollection
    {
        private readonly List<Point3d> _points = new List<Point3d>();

        public int Count { get { return _points.Count; } }

        public Point3d this[int index] { get { return _points[index]; } }

        public int Add(Point3d point)
        {
            _points.Add(point);
            return _points.Count - 1;
        }
    }
}

// Stand-in for the CAD host's MEP .NET API (not the host): parts with their DXF names, systems,
// profiles, connectors and part data. A host builds the parts and sets what the export reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.Building.DatabaseServices
{
    public class SystemDefinition : DBObject
    {
        public string Name { get; set; }
    }

    public class ProfileDefinition : DBObject
    {
        public string ProfileShape { get; set; }

        public double NominalHeight { get; set; }

        public double NominalWidth { get; set; }
    }

    public class ConnectionComponentMember
    {
        public bool IsCurveConnector { get; set; }

        public ObjectId ProfileId { get; set; }

        public int NodeId { get; set; }

        public Point3d Point { get; set; }
    }

    public class ConnectionComponentMemberCollection
    {
        private readonly List<ConnectionComponentMember> _members = new List<ConnectionComponentMember>();

        public int Count { get { return _members.Count; } }

        public ConnectionComponentMember this[int index] { get { return _members[index]; } }

        public void Add(ConnectionComponentMember member)
        {
            _members.Add(member);
        }
    }

    public enum CatalogDataType
    {
        Boolean,
        Double,
        Integer,
        String,
    }

    /// <summary>One part-data value, read through the getter of its type.</summary>
    public class DataField
    {
        private readonly object _value;

        public DataField(string description, CatalogDataType type, object value)
        {
            Description = description;
            Type = type;
            _value = value;
        }

        public string Description { get; }

        public CatalogDataType Type { get; }

        public bool ValueBoolean { get { return (bool)_value; } }

        public double ValueDouble { get { return (double)_value; } }

        public int ValueInteger { get { return (int)_value; } }

        public string ValueString { get { return (string)_value; } }
    }

    public class DataRecord
    {
        public List<DataField> DataFields { get; } = new List<DataField>();
    }

    /// <summary>
    /// An MEP part. Its layout nodes are frames along the part; a connector's NodeId indexes them.
    /// </summary>
    public class Member : Entity
    {
        public Member(string dxfName) : base(dxfName)
        {
            GeoEcs = Matrix3d.Identity;
        }

        public string PartType { get; set; }

        public string PartSubType { get; set; }

        public ObjectId SystemId { get; set; }

        public double InsulationThickness { get; set; }

        public double LiningThickness { get; set; }

        public Matrix3d GeoEcs { get; set; }

        public HyperLinkCollection Hyperlinks { get; } = new HyperLinkCollection();

        public ConnectionComponentMemberCollection ConnectionComponentMembers { get; } = new ConnectionComponentMemberCollection();

        public List<Matrix3d> LayoutNodes { get; } = new List<Matrix3d>();

        public DataRecord PartData { get; } = new DataRecord();

        public Matrix3d GetLayoutNodeCoordinateSystem(int index)
        {
            return LayoutNodes[index];
        }

        /// <summary>The layout direction (X axis) of the node nearest the point.</summary>
        public Vector3d GetLayoutNodeDirectionAtPoint(Point3d point)
        {
            return LayoutNodes.Select(m => m.CoordinateSystem3d).OrderBy(cs => cs.Origin.DistanceTo(point)).First().Xaxis;
        }
    }

    public class MultiViewPart : Member
    {
        public MultiViewPart() : base("AECB_MVPART")
        {
        }
    }
}

namespace Autodesk.Aec.Building.ApplicationServices
{
    using Autodesk.Aec.Building.DatabaseServices;

    public static class PartManager
    {
        public static DataRecord GetPartData(Member member)
        {
            return member.PartData;
        }
    }
}

namespace Autodesk.Aec.Building.Hvac.DatabaseServices
{
    using Autodesk.Aec.Building.DatabaseServices;

    public class Duct : Member
    {
        public Duct() : base("AECB_DUCT")
        {
        }
    }

    public class DuctFitting : Member
    {
        public DuctFitting() : base("AECB_DUCTFITTING")
        {
        }
    }

    public class DuctFlex : Member
    {
        public DuctFlex() : base("AECB_DUCTFLEX")
        {
        }

        public Point3dCollection Coordinates { get; } = new Point3dCollection();
    }
}

namespace Autodesk.Aec.Building.Piping.DatabaseServices
{
    using Autodesk.Aec.Building.DatabaseServices;

    public class Pipe : Member
    {
        public Pipe() : base("AECB_PIPE")
        {
        }
    }

    public class PipeFitting : Member
    {
        public PipeFitting() : base("AECB_PIPEFITTING")
        {
        }
    }

    public class PipeFlex : Member
    {
        public PipeFlex() : base("AECB_PIPEFLEX")
        {
        }

        public Point3dCollection Coordinates { get; } = new Point3dCollection();
    }
}

namespace Autodesk.Aec.Building.Elec.DatabaseServices
{
    using Autodesk.Aec.Building.DatabaseServices;

    public class CableTray : Member
    {
        public CableTray() : base("AECB_CABLETRAY")
        {
        }
    }

    public class CableTrayFitting : Member
    {
        public CableTrayFitting() : base("AECB_CABLETRAYFITTING")
        {
        }
    }

    public class Conduit : Member
    {
        public Conduit() : base("AECB_CONDUIT")
        {
        }
    }

    public class ConduitFitting : Member
    {
        public ConduitFitting() : base("AECB_CONDUITFITTING")
        {
        }
    }
}

/*
 * Builds an in-memory drawing holding a duct, a flexible duct, a pipe, a cable tray and a plain
 * LINE entity, then installs it as the active document. It then finds the plug-in method whose
 * CommandMethod attribute has the global name ExportMEP and runs it on a new instance of its
 * declaring type. The first argument changes only the document's name, since BuildDrawing takes no
 * input. The exit code is 1 when no method carries that command name, and 0 after the command
 * returns.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Hvac = Autodesk.Aec.Building.Hvac.DatabaseServices;
using Piping = Autodesk.Aec.Building.Piping.DatabaseServices;
using Elec = Autodesk.Aec.Building.Elec.DatabaseServices;

namespace ExportMepHost
{
    /// <summary>
    /// Does the CAD host's part: puts a drawing of MEP parts together, makes it the active document
    /// and runs the command registered as ExportMEP in the plug-in assembly.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // With no argument the name is Sample.dwg in the current directory; for example,
            // C:\work becomes C:\work\Sample.dwg.
            string drawingName = args.Length > 0 ? args[0] : System.IO.Path.Combine(Environment.CurrentDirectory, "Sample.dwg");
            // The command is invoked with no arguments, so setting the active document is how the
            // drawing built here reaches it.
            Application.DocumentManager.MdiActiveDocument = new Document(drawingName, BuildDrawing());

            Assembly plugin = typeof(TellaZa.MEP_Export).Assembly;
            // GetMethods returns only public methods. FirstOrDefault keeps the first match in
            // reflection order, so if two methods share the name, that order decides which one
            // runs.
            MethodInfo command = plugin.GetTypes().SelectMany(t => t.GetMethods())
                .FirstOrDefault(m => m.GetCustomAttributes<CommandMethodAttribute>().Any(a => a.GlobalName == "ExportMEP"));
            if (command == null)
            {
                Console.WriteLine("No command named ExportMEP");
                return 1;
            }
            // CreateInstance needs a public parameterless constructor on the declaring type. For a
            // static command method, Invoke ignores the instance.
            command.Invoke(Activator.CreateInstance(command.DeclaringType), null);
            Console.WriteLine();
            return 0;
        }

        private static Database BuildDrawing()
        {
            Database db = new Database();
            // The definitions are added to the database first, and the parts below read their
            // ObjectId only after that.
            SystemDefinition supply = new SystemDefinition { Name = "Supply Air" };
            SystemDefinition water = new SystemDefinition { Name = "Domestic Cold Water" };
            ProfileDefinition rectangle = new ProfileDefinition { ProfileShape = "Rectangular", NominalHeight = 300, NominalWidth = 500 };
            db.AddObject(supply);
            db.AddObject(water);
            db.AddObject(rectangle);

            Hvac.Duct duct = new Hvac.Duct { PartType = "Duct", PartSubType = "Rectangular", SystemId = supply.ObjectId };
            // Matrix3d takes its 16 values row by row. The top-left 3×3 block is the rotation and
            // the last column is the translation, so this places the duct's start unrotated at
            // (1000, 2000, 3000).
            duct.GeoEcs = new Matrix3d(new double[] { 1, 0, 0, 1000, 0, 1, 0, 2000, 0, 0, 1, 3000, 0, 0, 0, 1 });
            duct.LayoutNodes.Add(new Matrix3d(new double[] { 1, 0, 0, 1000, 0, 1, 0, 2000, 0, 0, 1, 3000, 0, 0, 0, 1 }));
            // The end node has x and y negated, which is a 180° turn about Z. It sits at (2500,
            // 2000, 3000), 1500 along X from the start, matching the Length field of 1500.0 and
            // the second connection point.
            duct.LayoutNodes.Add(new Matrix3d(new double[] { -1, 0, 0, 2500, 0, -1, 0, 2000, 0, 0, 1, 3000, 0, 0, 0, 1 }));
            duct.ConnectionComponentMembers.Add(new ConnectionComponentMember { ProfileId = rectangle.ObjectId, NodeId = 0, Point = new Point3d(1000, 2000, 3000) });
            duct.ConnectionComponentMembers.Add(new ConnectionComponentMember { ProfileId = rectangle.ObjectId, NodeId = 1, Point = new Point3d(2500, 2000, 3000) });
            duct.PartData.DataFields.Add(new DataField("Length", CatalogDataType.Double, 1500.0));
            duct.PartData.DataFields.Add(new DataField("Gauge", CatalogDataType.Integer, 22));
            duct.PartData.DataFields.Add(new DataField("Lined", CatalogDataType.Boolean, false));
            duct.PartData.DataFields.Add(new DataField("Material", CatalogDataType.String, "Galvanised"));
            db.AddEntity(duct);

            Hvac.DuctFlex flex = new Hvac.DuctFlex { PartType = "Flex", PartSubType = "Round", SystemId = supply.ObjectId };
            // The flex starts at the duct's end point, (2500, 2000, 3000).
            flex.Coordinates.Add(new Point3d(2500, 2000, 3000));
            flex.Coordinates.Add(new Point3d(2800, 2200, 3000));
            flex.Coordinates.Add(new Point3d(3000, 2600, 2900));
            db.AddEntity(flex);

            Piping.Pipe pipe = new Piping.Pipe { PartType = "Pipe", PartSubType = "Copper", SystemId = water.ObjectId, InsulationThickness = 25 };
            pipe.Hyperlinks.Add(new HyperLink("Pipe specification"));
            db.AddEntity(pipe);

            Elec.CableTray tray = new Elec.CableTray { PartType = "CableTray", PartSubType = "Ladder", SystemId = supply.ObjectId };
            db.AddEntity(tray);

            // An entity that the command's selection filter leaves out.
            db.AddEntity(new Entity("LINE"));
            return db;
        }
    }
}

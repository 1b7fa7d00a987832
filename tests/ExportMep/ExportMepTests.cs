/*
 * Builds an in-memory drawing holding a duct, a flex duct, a pipe, a cable tray and a plain LINE,
 * and makes it the active document. Run then invokes CmdExportMEP, answering its save dialog
 * through FileDialogs and capturing console output. Export loads the written RIF as XML, and
 * ObjectOf finds each part's object element by a GUID equal to its ObjectId. The Console
 * collection keeps these tests from running in parallel with other tests in that collection, since
 * they swap Console.Out and the active document.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Tests.Support;
using Xunit;
using Hvac = Autodesk.Aec.Building.Hvac.DatabaseServices;
using Piping = Autodesk.Aec.Building.Piping.DatabaseServices;
using Elec = Autodesk.Aec.Building.Elec.DatabaseServices;

namespace Tests.ExportMep
{
    /// <summary>
    /// The ExportMEP command run on a drawing made the active document, with its save dialog
    /// answered as a user would.
    /// </summary>
    [Collection("Console")]
    public class ExportMepTests
    {
        /// <summary>
        /// A unique folder per test instance; the cancel test checks that it stays empty.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "mep-" + Guid.NewGuid().ToString("N"));
        private Hvac.Duct _duct;
        private Hvac.DuctFlex _flex;
        private Piping.Pipe _pipe;
        private Elec.CableTray _tray;

        public ExportMepTests()
        {
            Directory.CreateDirectory(_folder);
            Database db = new Database();
            SystemDefinition supply = new SystemDefinition { Name = "Supply Air" };
            ProfileDefinition profile = new ProfileDefinition { ProfileShape = "Rectangular", NominalHeight = 300, NominalWidth = 500 };
            // The system and profile are added first so that SystemId and ProfileId can refer to
            // their ObjectIds.
            db.AddObject(supply);
            db.AddObject(profile);

            _duct = new Hvac.Duct { PartType = "Duct", PartSubType = "Rectangular", SystemId = supply.ObjectId };
            // Matrix3d takes the 16 values row by row, so the translation 10, 20, 30 sits in the
            // last column.
            _duct.GeoEcs = new Matrix3d(new double[] { 0, -1, 0, 10, 1, 0, 0, 20, 0, 0, 1, 30, 0, 0, 0, 1 });
            // Node 0 sits at (10,20,30) with identity axes; node 1 sits at (60,20,30) with its X
            // axis along (0,0,-1) and its Y axis along (0,1,0).
            _duct.LayoutNodes.Add(new Matrix3d(new double[] { 1, 0, 0, 10, 0, 1, 0, 20, 0, 0, 1, 30, 0, 0, 0, 1 }));
            _duct.LayoutNodes.Add(new Matrix3d(new double[] { 0, 0, 1, 60, 0, 1, 0, 20, -1, 0, 0, 30, 0, 0, 0, 1 }));
            // Only this connector is exported: it has a profile, is not a curve connector, and
            // uses node 1.
            _duct.ConnectionComponentMembers.Add(new ConnectionComponentMember { ProfileId = profile.ObjectId, NodeId = 1, Point = new Point3d(60, 20, 30) });
            _duct.ConnectionComponentMembers.Add(new ConnectionComponentMember { ProfileId = profile.ObjectId, NodeId = 0, Point = new Point3d(10, 20, 30), IsCurveConnector = true });
            _duct.ConnectionComponentMembers.Add(new ConnectionComponentMember { NodeId = 0, Point = new Point3d(10, 20, 30) });
            // One field of each catalog type, exported as real, int, bool and string.
            _duct.PartData.DataFields.Add(new DataField("Length", CatalogDataType.Double, 50.5));
            _duct.PartData.DataFields.Add(new DataField("Gauge", CatalogDataType.Integer, 22));
            _duct.PartData.DataFields.Add(new DataField("Lined", CatalogDataType.Boolean, true));
            _duct.PartData.DataFields.Add(new DataField("Material", CatalogDataType.String, "Galvanised"));
            // Hyperlinks follow the data fields as string properties Hyperlink1 and Hyperlink2.
            _duct.Hyperlinks.Add(new HyperLink("First link"));
            _duct.Hyperlinks.Add(new HyperLink("Second link"));
            db.AddEntity(_duct);

            // A flex duct carries coordinates instead of layout nodes, and these become its
            // vertices.
            _flex = new Hvac.DuctFlex { PartType = "Flex", PartSubType = "Round", SystemId = supply.ObjectId };
            _flex.Coordinates.Add(new Point3d(1, 2, 3));
            _flex.Coordinates.Add(new Point3d(4, 5, 6));
            db.AddEntity(_flex);
            // The pipe's insulation of 25 is exported; the tray's 0 is not.
            _pipe = new Piping.Pipe { PartType = "Pipe", PartSubType = "Copper", SystemId = supply.ObjectId, InsulationThickness = 25 };
            db.AddEntity(_pipe);
            _tray = new Elec.CableTray { PartType = "CableTray", PartSubType = "Ladder", SystemId = supply.ObjectId, InsulationThickness = 0 };
            db.AddEntity(_tray);
            // A plain entity that is not a part, so it is left out of the count of 4.
            db.AddEntity(new Entity("LINE"));

            // The command acts on the active document, so this drawing becomes its input.
            Application.DocumentManager.MdiActiveDocument = new Document(Path.Combine(_folder, "Drawing1.dwg"), db);
        }

        private string Run(string answer)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is redirected to capture the command's messages, and it is restored
            // in finally even if the command throws.
            Console.SetOut(output);
            try
            {
                // Answer types the path into the "MEP Export File Location" dialog and presses
                // Save, or presses Cancel when the answer is null.
                FileDialogs.Answer("MEP Export File Location", answer, () => new TellaZa.MEP_Export().CmdExportMEP());
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        private XElement Export()
        {
            string file = Path.Combine(_folder, "export.RIF");
            string messages = Run(file);
            Assert.Contains("4 objects processed and saved to " + file, messages);
            return XDocument.Load(file).Root;
        }

        private static XElement ObjectOf(XElement doc, Member member)
        {
            // Single throws unless exactly one object carries the part's GUID.
            return doc.Element("objects").Elements("object").Single(o => (string)o.Attribute("GUID") == member.ObjectId.ToString());
        }

        private static double[] Reals(XElement element)
        {
            // Values are space-separated and parsed with the invariant culture, so "50.5" reads
            // the same under any locale.
            return element.Value.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void ExportMEP_writes_each_selected_part_and_reports_the_count()
        {
            XElement doc = Export();
            Assert.Equal("doc", doc.Name.LocalName);
            Assert.Equal(4, doc.Element("objects").Elements("object").Count());
            foreach (Member member in new Member[] { _duct, _flex, _pipe, _tray })
            {
                XElement obj = ObjectOf(doc, member);
                // The name joins type and subtype, for example Duct_Rectangular.
                Assert.Equal(member.PartType + "_" + member.PartSubType, obj.Element("name").Value);
                Assert.Equal("Supply Air", obj.Element("services").Element("service").Value);
                Assert.Equal("Not Set", obj.Element("section").Element("name").Value);
            }
        }

        [Fact]
        public void Each_object_carries_its_matrix_insulation_flex_points_connectors_and_properties()
        {
            XElement doc = Export();
            XElement duct = ObjectOf(doc, _duct);
            // The export writes the matrix transposed: the GeoEcs rows 0 -1 0 10 and 1 0 0 20 come
            // out as the columns 0 1 0 and -1 0 0, and the translation 10 20 30 moves to the last
            // row.
            Assert.Equal(new double[] { 0, 1, 0, 0, -1, 0, 0, 0, 0, 0, 1, 0, 10, 20, 30, 1 }, Reals(duct.Element("matrix")));

            // Insulation only when thicker than 0.
            Assert.Null(duct.Element("insulation"));
            Assert.Null(ObjectOf(doc, _tray).Element("insulation"));
            XElement insulation = ObjectOf(doc, _pipe).Element("insulation");
            Assert.Equal("Material", insulation.Element("type").Value);
            // The insulation gauge carries the thickness, 25.
            Assert.Equal("25", insulation.Element("gauge").Value);

            XElement[] points = ObjectOf(doc, _flex).Element("vertices").Elements("XYZ").ToArray();
            Assert.Equal(new[] { "1 2 3", "4 5 6" }, points.Select(p => p.Value));
            // The duct has layout nodes rather than coordinates, so it has no vertices.
            Assert.Null(duct.Element("vertices"));

            // The curve connector and the one without a profile are left out.
            XElement connector = duct.Element("connectors").Elements("connector").Single();
            Assert.Equal("Rectangular", connector.Element("shape").Value);
            // Height and width come from the profile, 300 and 500.
            Assert.Equal("300", connector.Element("height").Value);
            Assert.Equal("500", connector.Element("width").Value);
            Assert.Equal(new double[] { 60, 20, 30 }, Reals(connector.Element("origin")));
            // From node 1's axes: norm is the X axis (0,0,-1) and right is the Y axis (0,1,0).
            Assert.Equal(new double[] { 0, 0, -1 }, Reals(connector.Element("norm")));
            Assert.Equal(new double[] { 0, 1, 0 }, Reals(connector.Element("right")));
            Assert.Null(ObjectOf(doc, _pipe).Element("connectors"));

            XElement properties = duct.Element("properties");
            Assert.Equal("ACAD MEP Part Data", (string)properties.Attribute("group"));
            Assert.Equal(
                new[] { "Length real 50.5", "Gauge int 22", "Lined bool true", "Material string Galvanised", "Hyperlink1 string First link", "Hyperlink2 string Second link" },
                properties.Elements("property").Select(p => (string)p.Attribute("name") + " " + (string)p.Attribute("type") + " " + p.Value));
            // The tray has no data fields or hyperlinks, so it has no properties element.
            Assert.Null(ObjectOf(doc, _tray).Element("properties"));
        }

        [Fact]
        public void A_part_without_a_system_is_exported_with_an_empty_service()
        {
            // With no SystemId set, the fitting gets an empty service and raises the count to 5.
            Hvac.DuctFitting fitting = new Hvac.DuctFitting { PartType = "Elbow", PartSubType = "Round" };
            Application.DocumentManager.MdiActiveDocument.Database.AddEntity(fitting);
            string file = Path.Combine(_folder, "export.RIF");
            Assert.Contains("5 objects processed and saved to " + file, Run(file));
            Assert.Equal("", ObjectOf(XDocument.Load(file).Root, fitting).Element("services").Element("service").Value);
        }

        [Fact]
        public void A_part_that_fails_is_reported_as_a_failure_and_not_as_success()
        {
            // Its connector names a layout node that the part does not have.
            Database db = Application.DocumentManager.MdiActiveDocument.Database;
            // The command reports this failure in its console messages rather than letting it
            // escape Run.
            ProfileDefinition profile = new ProfileDefinition { ProfileShape = "Round" };
            db.AddObject(profile);
            Hvac.DuctFitting fitting = new Hvac.DuctFitting { PartType = "Elbow", PartSubType = "Round" };
            fitting.ConnectionComponentMembers.Add(new ConnectionComponentMember { ProfileId = profile.ObjectId, NodeId = 0 });
            db.AddEntity(fitting);
            string messages = Run(Path.Combine(_folder, "export.RIF"));
            Assert.Contains("Export MEP failed: ", messages);
            Assert.DoesNotContain("executed successfully", messages);
        }

        [Fact]
        public void A_cancelled_save_dialog_writes_no_file()
        {
            // A null answer presses Cancel.
            string messages = Run(null);
            Assert.Contains("Export MEP Cancelled", messages);
            Assert.Empty(Directory.GetFiles(_folder));
        }
    }
}

// Stand-in for the CAD host's .NET API (not the host): the application's document manager. A host
// makes a drawing the active document by setting DocumentManager.MdiActiveDocument.
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    /// <summary>
    /// An open drawing: its file name, its database and the editor that selects from it.
    /// </summary>
    public class Document
    {
        public Document(string name, Database database)
        {
            Name = name;
            Database = database;
            Editor = new Editor(database);
        }

        public string Name { get; }

        public Database Database { get; }

        public Editor Editor { get; }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }
}

// Stand-in for the CAD host's .NET API (not the host): the editor. It writes messages to the
// console, and a selection takes every model-space entity that passes the filter, as a user
// selecting them all would.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus
    {
        OK,
        Cancel,
        Error,
    }

    public class PromptSelectionOptions
    {
        public string MessageForAdding { get; set; }
    }

    public class SelectionFilter
    {
        private readonly TypedValue[] _values;

        public SelectionFilter(TypedValue[] values)
        {
            _values = values;
        }

        public TypedValue[] GetFilter()
        {
            return _values;
        }
    }

    public class SelectionSet
    {
        private readonly ObjectId[] _ids;

        internal SelectionSet(ObjectId[] ids)
        {
            _ids = ids;
        }

        public ObjectId[] GetObjectIds()
        {
            return _ids;
        }
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value)
        {
            Status = status;
            Value = value;
        }

        public PromptStatus Status { get; }

        public SelectionSet Value { get; }
    }

    public class PromptEntityOptions
    {
        internal readonly List<Type> AllowedClasses = new List<Type>();

        public PromptEntityOptions(string message)
        {
            Message = message;
        }

        public string Message { get; }

        internal string RejectMessage;

        public void SetRejectMessage(string message)
        {
            RejectMessage = message;
        }

        public void AddAllowedClass(Type type, bool exactMatch)
        {
            AllowedClasses.Add(type);
        }
    }

    public class PromptEntityResult
    {
        internal PromptEntityResult(PromptStatus status, ObjectId objectId)
        {
            Status = status;
            ObjectId = objectId;
        }

        public PromptStatus Status { get; }

        public ObjectId ObjectId { get; }
    }

    public class Editor
    {
        private readonly Database _database;

        internal Editor(Database database)
        {
            _database = database;
        }

        public void WriteMessage(string message)
        {
            // Console.WriteLine ends each message with a line break, whereas the host's
            // WriteMessage adds none.
            Console.WriteLine(message);
        }

        /// <summary>
        /// Selects the model-space entities whose DXF name is in a DxfCode.Start value of the
        /// filter (a comma-separated list); Error when none is found.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            WriteMessage(options.MessageForAdding);
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (TypedValue value in filter.GetFilter().Where(v => v.TypeCode == (short)DxfCode.Start))
            {
                // Only DxfCode.Start entries count here, split on commas and matched whole and
                // case-blind; the host's filters also honour other group codes and wildcard
                // patterns.
                names.UnionWith(((string)value.Value).Split(','));
            }
            ObjectId[] ids = _database.ModelSpaceEntities.Where(e => names.Contains(e.DxfName)).Select(e => e.ObjectId).ToArray();
            if (ids.Length == 0)
                return new PromptSelectionResult(PromptStatus.Error, null);
            return new PromptSelectionResult(PromptStatus.OK, new SelectionSet(ids));
        }

        /// <summary>Picks the first model-space entity of an allowed class.</summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            WriteMessage(options.Message);
            // exactMatch is ignored and IsInstanceOfType also accepts subclasses; with no allowed
            // class added this picks nothing and answers Error, where the host accepts any entity.
            Entity picked = _database.ModelSpaceEntities.FirstOrDefault(e => options.AllowedClasses.Any(t => t.IsInstanceOfType(e)));
            if (picked == null)
            {
                WriteMessage(options.RejectMessage);
                return new PromptEntityResult(PromptStatus.Error, default(ObjectId));
            }
            return new PromptEntityResult(PromptStatus.OK, picked.ObjectId);
        }
    }
}

// Stand-in for the CAD host's .NET API (not the host): a drawing database that holds its objects
// by id, the block table with model space, and transactions that hand the objects back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// Objects sit in one dictionary, and GetObject hands back the live instance whatever the open
    /// mode, so edits hold at once, unlike AutoCAD, which keeps them only when the transaction
    /// commits; OpenMode here also lacks ForNotify.
    /// </summary>
    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1,
    }

    public enum DxfCode
    {
        Start = 0,
    }

    public struct ObjectId
    {
        private readonly long _handle;

        internal ObjectId(long handle)
        {
            _handle = handle;
        }

        public bool IsNull { get { return _handle == 0; } }

        public override string ToString()
        {
            return "(" + _handle + ")";
        }
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }

        public object Value { get; }
    }

    public class DBObject
    {
        public ObjectId ObjectId { get; internal set; }
    }

    /// <summary>
    /// A drawing entity; the selection filter matches its DXF name.
    /// </summary>
    public class Entity : DBObject
    {
        public Entity(string dxfName)
        {
            DxfName = dxfName;
        }

        public string DxfName { get; }
    }

    /// <summary>
    /// Unlike AutoCAD's BlockTableRecord, this one cannot be enumerated for its entity ids.
    /// </summary>
    public class BlockTableRecord : DBObject
    {
        public const string ModelSpace = "*Model_Space";

        internal readonly List<ObjectId> Entities = new List<ObjectId>();
    }

    public class BlockTable : DBObject
    {
        internal readonly Dictionary<string, ObjectId> Records = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public ObjectId this[string name] { get { return Records[name]; } }
    }

    public class HyperLink
    {
        public HyperLink(string displayString)
        {
            DisplayString = displayString;
        }

        public string DisplayString { get; }
    }

    public class HyperLinkCollection : IEnumerable<HyperLink>
    {
        private readonly List<HyperLink> _links = new List<HyperLink>();

        public int Count { get { return _links.Count; } }

        public void Add(HyperLink link)
        {
            _links.Add(link);
        }

        public IEnumerator<HyperLink> GetEnumerator()
        {
            return _links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Holds every object of the drawing by id. A new database has a block table with model space;
    /// AddEntity puts an entity into model space and AddObject stores any other object.
    /// </summary>
    public class Database
    {
        private readonly Dictionary<ObjectId, DBObject> _objects = new Dictionary<ObjectId, DBObject>();
        private long _nextHandle = 1;

        public Database()
        {
            TransactionManager = new TransactionManager(this);
            BlockTable table = new BlockTable();
            BlockTableId = AddObject(table);
            table.Records[BlockTableRecord.ModelSpace] = AddObject(new BlockTableRecord());
        }

        public ObjectId BlockTableId { get; }

        public TransactionManager TransactionManager { get; }

        public ObjectId AddObject(DBObject obj)
        {
            obj.ObjectId = new ObjectId(_nextHandle++);
            _objects.Add(obj.ObjectId, obj);
            return obj.ObjectId;
        }

        /// <summary>
        /// AutoCAD adds an entity through BlockTableRecord.AppendEntity and
        /// Transaction.AddNewlyCreatedDBObject; here it joins model space at once, with no
        /// transaction.
        /// </summary>
        public ObjectId AddEntity(Entity entity)
        {
            ObjectId id = AddObject(entity);
            ModelSpace.Entities.Add(id);
            return id;
        }

        internal IEnumerable<Entity> ModelSpaceEntities
        {
            get { return ModelSpace.Entities.Select(id => (Entity)_objects[id]); }
        }

        private BlockTableRecord ModelSpace
        {
            get { return (BlockTableRecord)_objects[((BlockTable)_objects[BlockTableId])[BlockTableRecord.ModelSpace]]; }
        }

        internal DBObject Find(ObjectId id)
        {
            DBObject obj;
            if (!_objects.TryGetValue(id, out obj))
                throw new ArgumentException("No object with id " + id + " in the drawing.");
            return obj;
        }
    }

    public class TransactionManager
    {
        private readonly Database _database;
        private readonly Stack<Transaction> _transactions = new Stack<Transaction>();

        internal TransactionManager(Database database)
        {
            _database = database;
        }

        public Transaction StartTransaction()
        {
            Transaction transaction = new Transaction(this);
            _transactions.Push(transaction);
            return transaction;
        }

        /// <summary>Hands back the drawing's object; it needs an open transaction.</summary>
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            if (_transactions.Count == 0)
                throw new InvalidOperationException("No transaction is open.");
            return _database.Find(id);
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false);
        }

        internal void End(Transaction transaction)
        {
            if (_transactions.Count > 0 && _transactions.Peek() == transaction)
                _transactions.Pop();
        }
    }

    public class Transaction : IDisposable
    {
        private readonly TransactionManager _manager;

        internal Transaction(TransactionManager manager)
        {
            _manager = manager;
        }

        public void Abort()
        {
            _manager.End(this);
        }

        /// <summary>
        /// Dispose and Abort only end the transaction and undo nothing; this stub has no Commit,
        /// unlike AutoCAD.
        /// </summary>
        public void Dispose()
        {
            _manager.End(this);
        }
    }
}

/*
 * A serializable exception that AddInManager.CheckAddinId reports through loadExceptions when an
 * add-in's AddinId matches one already accepted; its constructors pass their arguments straight to
 * System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace FabricationAddin.Exceptions
{
    [Serializable()]
    public class FabricationAPIDuplicateIDException : System.Exception
    {
        public FabricationAPIDuplicateIDException(string message, System.Exception inner) : base(message, inner) { }

        public FabricationAPIDuplicateIDException(string message) : base(message) { }

        public FabricationAPIDuplicateIDException() : base() { }

        // This constructor is needed for serialization.
        protected FabricationAPIDuplicateIDException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

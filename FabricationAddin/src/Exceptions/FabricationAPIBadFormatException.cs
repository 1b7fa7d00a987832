/*
 * A serializable exception for badly formatted input, offering the usual message, inner-exception
 * and serialization constructors, each passing its arguments straight to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace FabricationAddin.Exceptions
{
    [Serializable()]
    public class FabricationAPIBadFormatException : System.Exception
    {
        public FabricationAPIBadFormatException(string message, System.Exception inner) : base(message, inner) { }

        public FabricationAPIBadFormatException(string message) : base(message) { }

        public FabricationAPIBadFormatException() : base() { }

        // This constructor is needed for serialization.
        protected FabricationAPIBadFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

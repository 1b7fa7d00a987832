using System;

namespace FabricationAddin
{
    /// <summary>
    /// Derives from MarshalByRefObject so the host can call it through a remoting proxy when it
    /// lives in the plug-in's own AppDomain.
    /// </summary>
    public class AddinApplication : MarshalByRefObject, IDisposable
    {
        private string mFullClassName;      //Full Class name string for Addin.
        private string mAssemblyPath;   // Full assembly path
        private System.Reflection.Assembly mAssembly;   //Assembly object for addin
        private Type mType;             //Type object.
        private object mObj;            //Object holding for type.
        private System.Reflection.MethodInfo mInfoExecute;      //Execute Method Info
        private System.Reflection.MethodInfo mInfoTerminate;    //Terminate MethodInfo

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="assemblyPath"></param>
        /// <param name="fullClassname"></param>
        public AddinApplication(string assemblyPath, string fullClassname)
        {
            mAssemblyPath = assemblyPath;
            mFullClassName = fullClassname;
        }

        /// <summary>
        /// Reads and inspects the external application
        /// </summary>
        /// <param name="returnException">Exception </param>
        /// <returns>success, fail</returns>
        public bool InspectAssembly(ref System.Exception returnException)
        {
            bool returnValue = false;

            // An empty path or class name returns false and leaves returnException as the caller
            // passed it.
            if (!String.IsNullOrEmpty(mAssemblyPath) && !String.IsNullOrEmpty(mFullClassName))
            {
                try
                {
                    // LoadFrom loads into the AppDomain this object runs in, so creating the
                    // object in a separate domain keeps the plug-in out of the host's domain.
                    mAssembly = System.Reflection.Assembly.LoadFrom(mAssemblyPath);

                    // GetType returns null when the class is not found; the next line then throws,
                    // and the catch hands that exception back.
                    mType = mAssembly.GetType(mFullClassName);

                    // The interface is matched by name only, ignoring case, so an interface of
                    // that name from any namespace passes.
                    if (mType.GetInterface("IExternalApplication", true) != null)
                    {
                        // Needs a public parameterless constructor. This single instance is the
                        // one Execute and Terminate call.
                        mObj = Activator.CreateInstance(mType);
                        // Matched by name alone; null if the class has no public method of that
                        // name.
                        mInfoExecute = mType.GetMethod("Execute");
                        mInfoTerminate = mType.GetMethod("Terminate");
                        returnValue = true;
                    }
                    else
                    {
                        returnException = new Exceptions.FabricationAPIBadFormatException("Addin must implement IExternalApplication Interface");
                    }

                }
                catch (Exception e)
                {
                    returnException = e;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Executes the Addin
        /// </summary>
        /// <param name="returnException">Exception</param>
        /// <returns></returns>
        public bool Execute(ref System.Exception returnException)
        {
            bool returnValue = false;

            try
            {

                // InspectAssembly must have succeeded first. An exception thrown by the plug-in
                // arrives as a TargetInvocationException whose InnerException holds the original.
                mInfoExecute.Invoke(mObj, null);
                returnValue = true;

            }
            catch (System.Reflection.TargetInvocationException e)
            {
                returnException = e;
            }
            catch (Exception e)
            {
                returnException = e;
            }


            return returnValue;
        }

        /// <summary>
        /// Ask Addin to return
        /// </summary>
        /// <returns>Success, Fail</returns>
        public bool Terminate()
        {
            bool returnValue = false;

            // Terminate is optional for a plug-in. Exceptions from it are not caught here and
            // reach the caller.
            if (mInfoTerminate != null)
            {
                mInfoTerminate.Invoke(mObj, null);
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Overriden Initialize lifetime service.  Return's null for infinite lifetime
        /// </summary>
        /// <returns>null</returns>
        public override Object InitializeLifetimeService()
        {
            // A null lease means the remoting proxy never expires while the host holds it.
            return null;
        }

        /// <summary>
        /// Safely cleans up our stuff.
        /// </summary>
        private void InternalDispose()
        {
            GC.SuppressFinalize(this);
            Disconnect();
        }

        /// <summary>
        /// Disconnects .NET Remoting
        /// </summary>
        private void Disconnect()
        {
            // After this, calls through existing proxies no longer reach this object.
            System.Runtime.Remoting.RemotingServices.Disconnect(this);
        }

        /// <summary>
        /// Implements dispose pattern
        /// </summary>
        /// <param name="disposing">Disposing</param>
        protected virtual void Dispose(bool disposing)
        {
            // There is no unmanaged state, so a call with false does nothing.
            if (disposing)
            {
                // Free other state (managed objects).
                InternalDispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Holds the settings for one add-in as plain get/set properties, with no checks or behaviour of
 * its own. AssemblyFile and FullClassName are the same kind of strings the AddinApplication
 * constructor takes to load and inspect the add-in type.
 */
using System;

namespace FabricationAddin
{
    public class AddIn
    {

        private string mName;
        private string mAssemblyFile;       //Dll
        private string mFullClassName;      //Full class name
        private string mAddInId;            //Unique ID for the Addin
        private string mVendorId;           //Vendor ID
        private string mVendorDescription;  //Vendor description for tooltips
        private System.AppDomain mAppDomain;    //AppDomain that the addin resides within
        private AddinApplication mAddinApplication;

        /// <summary>
        /// Leaves every field null, so callers set the properties after construction.
        /// </summary>
        public AddIn()
        {
        }

        public string Name
        {
            get
            {
                return mName;
            }

            set
            {
                mName = value;
            }
        }

        public string AssemblyFile
        {
            get
            {
                return mAssemblyFile;
            }

            set
            {
                mAssemblyFile = value;
            }
        }

        public string FullClassName
        {
            get
            {
                return mFullClassName;
            }

            set
            {
                mFullClassName = value;
            }
        }
        public string AddinId
        {
            get
            {
                return mAddInId;
            }

            set
            {
                mAddInId = value;
            }
        }
        public string VendorId
        {
            get
            {
                return mVendorId;
            }

            set
            {
                mVendorId = value;
            }
        }
        public string VendorDescription
        {
            get
            {
                return mVendorDescription;
            }

            set
            {
                mVendorDescription = value;
            }
        }

        /// <summary>
        /// Only stores the reference; nothing here creates, loads code into or unloads the domain.
        /// </summary>
        public System.AppDomain AddinAppDomain
        {
            get
            {
                return mAppDomain;
            }

            set
            {
                mAppDomain = value;
            }
        }

        /// <summary>
        /// AddinApplication derives from MarshalByRefObject, so this may be a proxy into another
        /// domain. Its InspectAssembly must succeed before Execute, because Execute invokes the
        /// method info that InspectAssembly looks up.
        /// </summary>
        public AddinApplication AddinApplication
        {
            get
            {
                return mAddinApplication;
            }

            set
            {
                mAddinApplication = value;
            }
        }
    }
}

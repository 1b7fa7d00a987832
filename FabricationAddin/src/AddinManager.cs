/*
 * Finds add-in description files in the per-user and machine-wide application data folders, parses
 * each into an AddIn, and keeps only those that pass a chain of checks. Each add-in that is kept
 * owns its own AppDomain and application object. Load must run before any other member, since it
 * creates the shared static list that Enumerate, Execute, FindAddinFile, Terminate and UnloadAddin
 * read, and their int index is a position in that list. Failures found by the checks are handed
 * back to the caller keyed by add-in, not thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using FabricationAddin.Exceptions;

namespace FabricationAddin
{
    public class AddInManager
    {
        /// <summary>
        /// Holds only add-ins that passed every check, in the order they were accepted; null until
        /// the first Load.
        /// </summary>
        private static List<AddIn> mAddinFiles;
        /// <summary>
        /// Load sets this false at its start and true at its end only if at least one add-in was
        /// kept, so a Load that throws leaves it false.
        /// </summary>
        private static bool mAddinsLoaded = false;

        /// <summary>
        /// Public property to indicate whether Addins Loaded.
        /// </summary>
        public static bool AddinsLoaded { get { return mAddinsLoaded; } }

        /// <summary>
        /// Get a list of the addin names
        /// </summary>
        /// <returns></returns>
        public static List<String> Enumerate()
        {
            // Stays null, not an empty list, when no add-in is loaded, so callers must check for
            // null.
            List<String> addinNames = null;

            if (mAddinFiles.Count > 0)
            {
                addinNames = new List<string>();
                
                // Names follow list order, so the name at position i belongs to the add-in that
                // Execute(i) runs.
                foreach (AddIn addIn in mAddinFiles)
                {
                    addinNames.Add(addIn.Name);
                }
            }

            return addinNames;
        }

        /// <summary>
        /// Loads the addin file data into memory.
        /// </summary>
        /// <param name="loadExceptions"></param>
        /// <returns></returns>
        public static bool Load(ref Dictionary<AddIn, Exception> loadExceptions)
        {
            List<string> addinFiles = new List<string>();
            AddIn addin;
            System.Exception returnException = null;

            mAddinsLoaded = false;
            string subDirectory = Path.Combine("Autodesk", "Fabrication", "Addins", "2016");

            String userAddinsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subDirectory);
            String globalAddinsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), subDirectory);
            String searchString = "*.addin";


            // Each call rebuilds the list; add-ins from an earlier Load are unloaded first.
            UnloadAllAddins();
            mAddinFiles = new List<AddIn>();
            addinFiles = new List<String>();
            DirectoryInfo userAddInDirectory = new DirectoryInfo(userAddinsFolder);

            // The user folder is read first, so its files take the earlier positions and win the
            // duplicate ID check against machine-wide files with the same AddInId.
            if (userAddInDirectory.Exists)
            {
                foreach (FileInfo addinFile in userAddInDirectory.GetFiles(searchString))
                {
                    // Paths are capped at 20 in total and counted before parsing, so a file later
                    // skipped or rejected still uses up a place.
                    if (addinFiles.Count < 20)
                    {
                        addinFiles.Add(addinFile.FullName);
                    }
                }
            }

            DirectoryInfo globalAddInDirectory = new DirectoryInfo(globalAddinsFolder);

            if (globalAddInDirectory.Exists)
            {
                foreach (FileInfo addinFile in globalAddInDirectory.GetFiles(searchString))
                {
                    // The cap of 20 is shared with the user folder: with 15 user files and 10
                    // here, only the first 5 that GetFiles returns from this folder are taken.
                    if (addinFiles.Count < 20)
                    {
                        addinFiles.Add(addinFile.FullName);
                    }
                }
            }

            for (int i = 0; i < addinFiles.Count; i++)
            {
                // A malformed description file is skipped, like one without the required elements.
                try
                {
                    // Other exceptions from reading the file, such as I/O errors, are not caught
                    // here and end the whole Load.
                    addin = ExtractAddinInfo(addinFiles[i]);
                }
                catch (XmlException)
                {
                    addin = null;
                }

                // A null result, from a parse failure or a file lacking Assembly or FullClassName,
                // is dropped without an entry in loadExceptions.
                if (addin != null)
                {
                    // Reset for each file so that a failure left over from the previous add-in is
                    // not reported for this one.
                    returnException = null;
                    if (RunAddinHealthCheck(addin, ref returnException))
                    {
                        mAddinFiles.Add(addin);
                    }
                    else
                    {
                        // The dictionary is created only on the first failure, so a caller passing
                        // null gets null back when every parsed add-in passes; entries already in
                        // a dictionary passed in are kept.
                        if (loadExceptions == null) loadExceptions = new Dictionary<AddIn, Exception>();

                        loadExceptions.Add(addin, returnException);
                    }
                }
            }

            mAddinsLoaded = mAddinFiles.Count > 0;

            return mAddinsLoaded;
        }

        /// <summary>
        /// Run Addin Health Checks.
        /// </summary>
        /// <param name="addin"></param>
        /// <param name="returnException"></param>
        /// <returns></returns>
        private static bool RunAddinHealthCheck(AddIn addin, ref Exception returnException)
        {
            bool retVal = false;

            try
            {
                // The checks run in this order and stop at the first failure, so an AppDomain is
                // only created for an add-in whose assembly file exists and whose ID is new.
                if (CheckAddinAssemblyExists(addin, ref returnException))
                {
                    if (CheckAddinId(addin, ref returnException))
                    {
                        if (CheckAddinAssemblyStructure(addin, ref returnException))
                        {
                            retVal = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception thrown by a check becomes the reported failure instead of escaping
                // to Load.
                returnException = exp;
            }

            return retVal;
        }

        /// <summary>
        /// Check if the addin file id has already been loaded.
        /// </summary>
        /// <param name="addin"></param>
        /// <param name="returnException"></param>
        /// <returns></returns>
        private static bool CheckAddinId(AddIn addin, ref Exception returnException)
        {
            bool retVal = true;

            // Only add-ins already accepted by this Load are compared, so of two files sharing an
            // ID the one read earlier is kept.
            foreach (AddIn existingAddin in mAddinFiles)
            {
                // The string comparison is ordinal and case-sensitive, so IDs differing only in
                // case are both accepted.
                if (existingAddin.AddinId == addin.AddinId)
                {
                    retVal = false;
                    returnException = new FabricationAPIDuplicateIDException("AddinID must be Unique");
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check if the addin assembly file exists.
        /// </summary>
        /// <param name="addin"></param>
        /// <param name="returnException"></param>
        /// <returns></returns>
        private static bool CheckAddinAssemblyExists(AddIn addin, ref Exception returnException)
        {
            bool retVal = false;

            // A relative AssemblyFile, which ExtractAddinInfo keeps as written when it contains a
            // folder, is resolved by File.Exists against the process's current directory.
            if (File.Exists(addin.AssemblyFile))
            {
                retVal = true;
            }
            else
            {
                returnException = new FileNotFoundException("Addin assembly file not found");
            }

            return retVal;
        }

        /// <summary>
        /// Extracts the addin data from the addin file.
        /// </summary>
        /// <param name="addinFilePath"></param>
        /// <returns></returns>
        private static AddIn ExtractAddinInfo(String addinFilePath)
        {
            AddIn addin = null;

            XmlReader reader;
            string value = string.Empty;
            string assemblyName = string.Empty;
            string fullClassName = string.Empty;
            string addinId = string.Empty;
            string vendorId = string.Empty;
            string vendorDescription = string.Empty;
            Boolean parseComplete = false;
            Boolean hasAssembly = false;
            Boolean hasFullClassName = false;

            XmlReaderSettings settings = new XmlReaderSettings();

            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            // The settings built above are not passed here, so whitespace and comments are still
            // read. The reader and its file are closed when reading ends, also on an exception.
            using (reader = XmlReader.Create(addinFilePath))
            while (reader.Read())
            {
                // Elements are matched by name at any depth and case-insensitively; if a name
                // appears more than once, the last one read wins.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Any element whose Type attribute equals InternalApplication, in any case,
                    // stops reading and makes the method return null; an element without the
                    // attribute gives null from GetAttribute, which never compares equal.
                    if (string.Compare(reader.GetAttribute("Type"), "InternalApplication", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        parseComplete = true;
                        break;
                    }
                    else if (string.Compare(reader.Name, "Name", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        value = reader.ReadElementContentAsString();
                    }
                    else if (string.Compare(reader.Name, "Assembly", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        assemblyName = reader.ReadElementContentAsString();
                        // The flag is set even when the element is empty, so only a missing
                        // element, not an empty one, rejects the file.
                        hasAssembly = true;                     
                    }
                    else if (string.Compare(reader.Name, "FullClassName", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        fullClassName = reader.ReadElementContentAsString();
                        hasFullClassName = true;
                    }
                    else if (string.Compare(reader.Name, "AddInId", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        addinId = reader.ReadElementContentAsString();
                    }
                    else if (string.Compare(reader.Name, "VendorId", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        vendorId = reader.ReadElementContentAsString();
                    }
                    else if (string.Compare(reader.Name, "VendorDescription", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        vendorDescription = reader.ReadElementContentAsString();
                    }
                }
            }
        
            // An AddIn is built only when both Assembly and FullClassName were seen; Name, AddInId
            // and the vendor fields stay empty strings when absent.
            if (hasAssembly && hasFullClassName && !parseComplete)
            {
                addin = new AddIn();
                addin.Name = value;
                // A bare file name has no directory part and is placed in the folder of the .addin
                // file, so Tool.dll beside its .addin file resolves into that folder, while a name
                // with a folder part, such as sub\Tool.dll, is kept as written.
                if (Path.GetDirectoryName(assemblyName) == string.Empty)
                {
                    addin.AssemblyFile = Path.Combine(Path.GetDirectoryName(addinFilePath),assemblyName);
                }
                else
                {
                    addin.AssemblyFile = assemblyName;
                }
                addin.FullClassName = fullClassName;
                addin.AddinId = addinId;
                addin.VendorId = vendorId;
                addin.VendorDescription = vendorDescription;
            }

            return addin;
        }

        /// <summary>
        /// Executes the addin at the given index.
        /// </summary>
        /// <param name="which"></param>
        /// <param name="returnException"></param>
        /// <returns></returns>
        public static bool Execute(int which, ref Exception returnException)
        {
            // An index out of range, or an add-in already unloaded, returns false and leaves
            // returnException untouched.
            if(which>=0 && which<mAddinFiles.Count && mAddinFiles[which].AddinAppDomain != null)
            {
                // The call goes to the application object that CheckAddinAssemblyStructure created
                // in the add-in's domain, and its result and returnException pass straight back.
                return mAddinFiles[which].AddinApplication.Execute(ref returnException);
            }
            return false;
        }

        public static AddIn FindAddinFile(int which)
        {
            // An index out of range gives null rather than an exception; an unloaded add-in is
            // still returned, with no domain.
            if (which >= 0 && which < mAddinFiles.Count)
            {
                return mAddinFiles[which];
            }
            return null;
        }

        public static void UnloadAddin(int which)
        {
            // Unlike Execute, an index out of range throws here, and the entry stays in the list
            // after its domain is unloaded, with no domain, so that it is not used again.
            AddIn addinFile = mAddinFiles[which];
            // Unlike UnloadAllAddins, this does not dispose the application object before its
            // domain is unloaded.
            if (addinFile.AddinAppDomain != null)
            {
                AppDomain.Unload(addinFile.AddinAppDomain);
                addinFile.AddinAppDomain = null;
            }

        }

        public static void UnloadAllAddins()
        {
            if (mAddinFiles != null)
            {
                foreach (AddIn addInFile in mAddinFiles)
                {
                    // An add-in already unloaded has no domain and is passed over.
                    if (addInFile.AddinAppDomain == null)
                        continue;
                    // Dispose runs before the domain is unloaded, while the application object can
                    // still be reached; entries stay in the list until the next Load replaces it.
                    IDisposable disposable = addInFile.AddinApplication as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                    AppDomain.Unload(addInFile.AddinAppDomain);
                    addInFile.AddinAppDomain = null;
                }
            }
        }

        public static void Terminate(int which)
        {
            // An index out of range throws, and an unloaded add-in is passed over; Terminate does
            // not unload the domain, which is left to UnloadAddin or UnloadAllAddins.
            AddIn addInFile = mAddinFiles[which];
            if (addInFile.AddinAppDomain != null)
                addInFile.AddinApplication.Terminate();
        }

        /// <summary>
        /// Builds the add-in's own domain and application object and keeps both on the AddIn only
        /// when InspectAssembly accepts the assembly; otherwise the domain is unloaded in finally.
        /// </summary>
        private static bool CheckAddinAssemblyStructure(AddIn addin, ref Exception returnException)
        {
            AppDomain addinAppDomain = null;

            bool retVal = false;

            try
            {
                AppDomainSetup ads = new AppDomainSetup();
                ads.ApplicationName = addin.AddinId;

                // The domain is named after AddinId and given the current domain's evidence.
                addinAppDomain = AppDomain.CreateDomain(addin.AddinId, AppDomain.CurrentDomain.Evidence, ads);

                Type t = typeof(AddinApplication);
                // Creates an AddinApplication from the assembly named AddinManager inside the new
                // domain, passing the add-in's assembly path and class name to its constructor;
                // the true argument makes the type name lookup ignore case.
                AddinApplication addinApplication = (AddinApplication)addinAppDomain.CreateInstanceAndUnwrap("AddinManager", t.FullName, true, System.Reflection.BindingFlags.Default, null, new Object[] { addin.AssemblyFile, addin.FullClassName }, null, null);
                
                if (addinApplication != null)
                {
                    if (addinApplication.InspectAssembly(ref returnException))
                    {
                        addin.AddinApplication = addinApplication;
                        addin.AddinAppDomain = addinAppDomain;

                        retVal = true;
                    }
                }
            }
            catch (Exception exp)
            {
                returnException = exp;
            }
            finally
            {
                // On any failure, whether a null object, a false from InspectAssembly or an
                // exception, the new domain is unloaded so no unused domain is left behind; a null
                // object leaves returnException unset.
                if (!retVal)
                {
                    if (addinAppDomain != null)
                    {
                        AppDomain.Unload(addinAppDomain);
                    }
                }
            }

            return retVal;
        }
    }
}

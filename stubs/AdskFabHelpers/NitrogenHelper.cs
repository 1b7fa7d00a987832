// Working replacement for the helper library's cloud storage helper, NitrogenHelper. Each storage
// (fabrication, A360) is a folder under the root that the cloud config's nitrogenStorageRoot names
// (relative to the config folder). Every folder and file has an id kept in the storage's .index
// file, so ids stay valid across calls and renames. A session (storage object) is a listing of the
// storage's folders and files, taken when the session is first used and again after any change;
// GetFolderInfo indexes its folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;

namespace AdskFabHelpers.ADSKHelpers
{
    public class NitrogenHelper
    {
        private sealed class Item
        {
            public string Id;
            public string Path;
            public bool IsFolder;
        }

        private string _root;
        private string _storage;
        private string _token;
        private readonly Dictionary<int, List<Item>> _sessions = new Dictionary<int, List<Item>>();

        /// <summary>Reads the storage root from the cloud config; false when it is not set.</summary>
        public bool init()
        {
            string root = CloudConfig.AppSetting("nitrogenStorageRoot");
            if (String.IsNullOrEmpty(root))
                return false;
            _root = Path.Combine(CloudConfigHelper.configPath, root);
            return true;
        }

        public void UseFabricationStorage()
        {
            Use("Fabrication");
        }

        public void UseA360Storage()
        {
            Use("A360");
        }

        /// <summary>Takes the signed-in user's token from the token store.</summary>
        public void UpdateToken()
        {
            _token = new DesktopStorageConsumer(CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret")).getToken();
        }

        /// <summary>The root folder's id; the session's listing is taken afresh.</summary>
        public string GetRootFolder(int session)
        {
            _sessions.Remove(session);
            Listing(session);
            return IdOf("");
        }

        /// <summary>The idx-th folder of the session's listing (the root left out).</summary>
        public bool GetFolderInfo(int idx, int session, out string name, out string id)
        {
            List<Item> folders = Listing(session).Where(i => i.IsFolder && i.Path != "").ToList();
            name = null;
            id = null;
            if (idx < 0 || idx >= folders.Count)
                return false;
            name = Path.GetFileName(folders[idx].Path);
            id = folders[idx].Id;
            return true;
        }

        public bool FolderExists(string name, int session, out string id)
        {
            return Find(Listing(session), name, true, out id);
        }

        public bool FileExists(string name, int session, out string id)
        {
            return Find(Listing(session), name, false, out id);
        }

        /// <summary>The parent folder's id; empty for the root.</summary>
        public string GetFolderParentId(string id, int session)
        {
            Item folder = Listing(session).FirstOrDefault(i => i.Id == id && i.IsFolder);
            if (folder == null)
                throw new DirectoryNotFoundException("No folder " + id);
            return folder.Path == "" ? "" : IdOf(Parent(folder.Path));
        }

        /// <summary>False when a folder of that name is already in the parent.</summary>
        public bool CreateFolder(string name, string parentId, out string id)
        {
            string path = Combine(PathOf(parentId, true), name);
            id = null;
            if (Directory.Exists(Full(path)))
                return false;
            Directory.CreateDirectory(Full(path));
            id = IdOf(path);
            return true;
        }

        public void RenameFolder(string id, string name)
        {
            string path = PathOf(id, true);
            if (path == "")
                throw new InvalidOperationException("The root folder cannot be renamed.");
            string renamed = Combine(Parent(path), name);
            Directory.Move(Full(path), Full(renamed));
            Moved(path, renamed);
        }

        public void DeleteFolder(string id)
        {
            string path = PathOf(id, true);
            if (path == "")
                throw new InvalidOperationException("The root folder cannot be deleted.");
            Directory.Delete(Full(path), true);
            Moved(path, null);
        }

        /// <summary>Stores the local file in the folder under its own name, replacing one of that name.</summary>
        public bool UploadFile(string filePath, out string fileId, string folderId)
        {
            string path = Combine(PathOf(folderId, true), Path.GetFileName(filePath));
            File.Copy(filePath, Full(path), true);
            fileId = IdOf(path);
            return true;
        }

        /// <summary>Replaces the stored file's content with the local file's.</summary>
        public void UpdateFile(string fileId, string folderId, string filePath)
        {
            File.Copy(filePath, Full(FileIn(fileId, folderId)), true);
            Changed();
        }

        public void RenameFile(string fileId, string folderId, string name)
        {
            string path = FileIn(fileId, folderId);
            string renamed = Combine(Parent(path), name);
            File.Move(Full(path), Full(renamed));
            Moved(path, renamed);
        }

        /// <summary>Copies the file into the target folder under the given name; false when that name is taken.</summary>
        public bool CopyFile(string fileId, string folderId, string name, string targetFolderId, out string newFileId)
        {
            string copy = Combine(PathOf(targetFolderId, true), name);
            newFileId = null;
            if (File.Exists(Full(copy)))
                return false;
            File.Copy(Full(FileIn(fileId, folderId)), Full(copy));
            newFileId = IdOf(copy);
            return true;
        }

        public bool DeleteFile(string fileId, string folderId)
        {
            string path = FileIn(fileId, folderId);
            File.Delete(Full(path));
            Moved(path, null);
            return true;
        }

        /// <summary>Drops the session's listing; false when there was none.</summary>
        public bool RemoveStorageObject(int session)
        {
            return _sessions.Remove(session);
        }

        public void ClearStorageObjects()
        {
            _sessions.Clear();
        }

        private void Use(string storage)
        {
            _storage = Path.Combine(_root, storage);
            Directory.CreateDirectory(_storage);
            _sessions.Clear();
        }

        private string IndexFile { get { return Path.Combine(_storage, ".index"); } }

        /// <summary>Relative path by id; the root's path is "".</summary>
        private Dictionary<string, string> Index()
        {
            if (String.IsNullOrEmpty(_token))
                throw new UnauthorizedAccessException("No user is signed in.");
            if (!File.Exists(IndexFile))
                return new Dictionary<string, string>();
            return File.ReadAllLines(IndexFile).Select(l => l.Split(new[] { '|' }, 2)).ToDictionary(p => p[0], p => p[1]);
        }

        private void Save(Dictionary<string, string> index)
        {
            File.WriteAllLines(IndexFile, index.Select(p => p.Key + "|" + p.Value));
            Changed();
        }

        private string IdOf(string path)
        {
            Dictionary<string, string> index = Index();
            string id = index.FirstOrDefault(p => p.Value == path).Key;
            if (id == null)
            {
                id = Guid.NewGuid().ToString("N");
                index[id] = path;
                Save(index);
            }
            return id;
        }

        private string PathOf(string id, bool folder)
        {
            string path;
            if (id == null || !Index().TryGetValue(id, out path) || (folder ? !Directory.Exists(Full(path)) : !File.Exists(Full(path))))
                throw new FileNotFoundException("No " + (folder ? "folder " : "file ") + id);
            return path;
        }

        private string FileIn(string fileId, string folderId)
        {
            string path = PathOf(fileId, false);
            if (Parent(path) != PathOf(folderId, true))
                throw new FileNotFoundException("File " + fileId + " is not in folder " + folderId);
            return path;
        }

        /// <summary>Points the ids under path at renamed; drops them when renamed is null.</summary>
        private void Moved(string path, string renamed)
        {
            Dictionary<string, string> index = Index();
            foreach (KeyValuePair<string, string> entry in index.ToList())
            {
                if (entry.Value == path || entry.Value.StartsWith(path + "/"))
                {
                    if (renamed == null)
                        index.Remove(entry.Key);
                    else
                        index[entry.Key] = renamed + entry.Value.Substring(path.Length);
                }
            }
            Save(index);
        }

        private void Changed()
        {
            foreach (int session in _sessions.Keys.ToList())
                _sessions[session] = null;
        }

        private List<Item> Listing(int session)
        {
            List<Item> listing;
            if (_sessions.TryGetValue(session, out listing) && listing != null)
                return listing;
            Index();
            listing = new List<Item> { new Item { Path = "", IsFolder = true } };
            listing.AddRange(Directory.GetDirectories(_storage, "*", SearchOption.AllDirectories).Select(d => new Item { Path = Relative(d), IsFolder = true }));
            listing.AddRange(Directory.GetFiles(_storage, "*", SearchOption.AllDirectories).Where(f => f != IndexFile).Select(f => new Item { Path = Relative(f) }));
            listing = listing.OrderBy(i => i.Path, StringComparer.Ordinal).ToList();
            foreach (Item item in listing)
                item.Id = IdOf(item.Path);
            _sessions[session] = listing;
            return listing;
        }

        private static bool Find(List<Item> listing, string name, bool folder, out string id)
        {
            Item item = listing.FirstOrDefault(i => i.IsFolder == folder && i.Path != "" && Path.GetFileName(i.Path) == name);
            id = item == null ? null : item.Id;
            return item != null;
        }

        private string Full(string path)
        {
            return path == "" ? _storage : Path.Combine(_storage, path);
        }

        private string Relative(string full)
        {
            return full.Substring(_storage.Length + 1).Replace('\\', '/');
        }

        private static string Parent(string path)
        {
            int slash = path.LastIndexOf('/');
            return slash < 0 ? "" : path.Substring(0, slash);
        }

        private static string Combine(string folder, string name)
        {
            return folder == "" ? name : folder + "/" + name;
        }
    }
}

/*
 * Exposes cloud services to native callers as flat functions that take raw UTF-16 pointers and
 * return int status codes. Initialise must run first, because it builds the shared ManagedGlobals
 * objects that every later call reads: an AuthHelper for login tokens, a ProcessHelper for
 * CloudNest jobs, and two NitrogenHelper storage clients. Storage calls pick one NitrogenHelper
 * through prepareNitrogen by serviceId, convert the input pointers to strings, and hand back
 * results as BSTRs that the caller owns. Storage calls write their outputs only on success, and
 * CloudNest calls run only while the auth token is unexpired.
 */
using System;


internal partial class Module1
{

/// <summary>
/// Releases a BSTR made by SysAllocString; Uninitialise uses it to release the cached error
/// description.
/// </summary>
[System.Runtime.InteropServices.DllImport("oleaut32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="SysFreeString", SetLastError=true)]
[System.Security.SuppressUnmanagedCodeSecurity]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
internal extern static unsafe void SysFreeString(char* p0);

/// <summary>
/// Allocates a BSTR copy of a null-terminated UTF-16 string; whoever receives the result owns it
/// and must release it with SysFreeString.
/// </summary>
[System.Runtime.InteropServices.DllImport("oleaut32.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="SysAllocString", SetLastError=true)]
[System.Security.SuppressUnmanagedCodeSecurity]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
internal extern static unsafe char* SysAllocString(char* p0);

#region ManagedCode

/// <summary>
/// The bool is marshalled as a single byte, so native code sees 0 or 1.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool InitialiseInternal(string configFile)
{
    bool success = false;
    // Builds the shared objects in order: AuthHelper, ProcessHelper, then two NitrogenHelper
    // instances. An init() returning false ends the method with false, and objects created before
    // that point stay assigned in ManagedGlobals.
    ManagedGlobals.auth = new FabCloudAccess.Helpers.AuthHelper();
    if (ManagedGlobals.auth == null)
    {
        return success;
    }
    // The config path reaches only the AuthHelper; the other helpers are created without
    // arguments.
    ManagedGlobals.auth.Initialise(configFile);
    ManagedGlobals.process = new FabCloudAccess.Helpers.ProcessHelper();
    ManagedGlobals.nitroFab = new AdskFabHelpers.ADSKHelpers.NitrogenHelper();
    if (ManagedGlobals.nitroFab == null)
        return success;
    if (ManagedGlobals.nitroFab.init() == false)
        return success;

    // nitroFab is bound to fabrication storage, and prepareNitrogen maps serviceId 0 to it.
    ManagedGlobals.nitroFab.UseFabricationStorage();

    ManagedGlobals.nitroA360 = new AdskFabHelpers.ADSKHelpers.NitrogenHelper();

    if (ManagedGlobals.nitroA360 == null)
        return success;
    if (ManagedGlobals.nitroA360.init() == false)
        return success;

    // nitroA360 is bound to A360 storage and serves serviceId 1.
    ManagedGlobals.nitroA360.UseA360Storage();

    success = true;
    return success;
}




/// <summary>
/// Native startup entry. It returns 1 only when InitialiseInternal completes with true. It returns
/// 0 for a null path (skipping all setup), a false result, or any exception, which is swallowed
/// here.
/// </summary>
internal static unsafe int  Initialise(char *configfile)
{
    AppDomain domain = null;
    int success = 0;
    if (configfile != null)
    {
        // Copies the null-terminated UTF-16 path into a managed string and stores it on
        // AssemblyHelper before the resolver is attached and InitialiseInternal runs.
        AssemblyHelper.configFilePath = new string(configfile);
        try
        {
            domain = AppDomain.CurrentDomain;
            // The resolver is attached only while InitialiseInternal runs, so assembly loads
            // triggered by creating the helpers can go through AssemblyHelper.ResolveEventHandler.
            // The later removal with a new delegate works because delegate equality compares the
            // method and target, not the instance.
            domain.AssemblyResolve += new ResolveEventHandler(AssemblyHelper.ResolveEventHandler);
            success = InitialiseInternal(AssemblyHelper.configFilePath) ? 1 : 0 ;
        }
        catch (Exception)
        {
        }
        finally
        {
            // Detached in finally, so the handler is removed also when InitialiseInternal throws.
            domain.AssemblyResolve -= new ResolveEventHandler(AssemblyHelper.ResolveEventHandler);
        }
    }
    return success;
}

/// <summary>
/// Releases the cached error description BSTR; nulling the field afterwards keeps GetErrorDesc from
/// returning a freed pointer.
/// </summary>
internal static unsafe void Uninitialise()
{
    SysFreeString(lastErrorDesc);
    lastErrorDesc = null;
}

internal static void Debug(int status)
{
}

/// <summary>
/// Returns the stored error code without clearing it.
/// </summary>
internal static int GetError()
{
    return lastError;
}

/// <summary>
/// Returns the cached pointer itself, not a copy, so the caller must not free it; it stays valid
/// until Uninitialise.
/// </summary>
internal static unsafe char* GetErrorDesc()
{
    return lastErrorDesc;
}

/// <summary>
/// Reports 1 while the auth token is unexpired; the CloudNest functions use this as their gate.
/// </summary>
internal static int CldSrv_LoggedIn()
{
    int status = 0;

    if (ManagedGlobals.auth.IsTokenExpired() == false)
    {
        status = 1;
    }

    return status;
}

/// <summary>
/// Shows the login dialog only when the token has expired, passing the native window handle as a
/// long. It returns 1 only when that dialog completes a login; if the token was still valid, no
/// dialog appears and the result is 0.
/// </summary>
internal static unsafe int CldSrv_Login(HWND__* parent)
{
    int status = 0;

    if (ManagedGlobals.auth.IsTokenExpired())
    {
        ManagedGlobals.auth.ShowLoginDialog((long)parent);
        status = (ManagedGlobals.auth.IsLoginComplete() == false) ? status : 1;
    }

    return status;
}

/// <summary>
/// Auth helper results become 1 or 0; unlike the storage calls, exceptions from the auth helper are
/// not caught here.
/// </summary>
internal static int CldSrv_Logout()
{
    return ManagedGlobals.auth.LogOut() ? 1 : 0;
}

/// <summary>
/// Passes through the helper's remaining token time, cast to int.
/// </summary>
internal static int CldSrv_GetExpiryTime()
{
    return (int)ManagedGlobals.auth.GetTimeTillExpiry();
}

internal static int CldSrv_RefreshToken()
{
    return ManagedGlobals.auth.RefreshToken() ? 1 : 0;
}

#region Nitrogen


/// <summary>
/// Selects the storage client for a serviceId: 0 gives nitroFab, 1 gives nitroA360, and anything
/// else gives null. The chosen helper's token is refreshed with UpdateToken on every call, and go
/// reports whether a helper was found. For example, serviceId 2 sets go to false, and each caller
/// then returns 0 without touching its outputs.
/// </summary>
internal static AdskFabHelpers.ADSKHelpers.NitrogenHelper prepareNitrogen(int serviceId, ref bool go)
{
    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper;

    switch (serviceId)
    {
        case 0:
            helper = ManagedGlobals.nitroFab;
            break;
        case 1:
            helper = ManagedGlobals.nitroA360;
            break;
        default:
            helper = null;
            break;
    }

    if (helper != null)
    {
        helper.UpdateToken();
        go = true;
    }
    else
    {
        go = false;
    }

    return helper;
}


/// <summary>
/// Writes a new BSTR through bstr. The managed string is copied to a null-terminated HGlobal
/// buffer, SysAllocString copies that buffer, and the temporary is freed at once. The caller owns
/// the BSTR and must free it with SysFreeString.
/// </summary>
internal static unsafe void MarshalToBSTRPointer(char** bstr, string managedString)
{
    IntPtr iptr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedString);
    *bstr = SysAllocString((char*)iptr);
    System.Runtime.InteropServices.Marshal.FreeHGlobal(iptr);
}

/// <summary>
/// Writes the root folder string for the given path index into cloudPath. Any exception from the
/// helper or the marshalling yields 0 and no output.
/// </summary>
internal static unsafe int CldSrv_GetRootPath(int path, char** cloudPath, int serviceId)
{
    bool go = false;
    string localPath;
    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            localPath = helper.GetRootFolder(path);

            MarshalToBSTRPointer(cloudPath, localPath);

            go = true;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Looks up folder idx within the given session. Both outputs are written, name first and then id,
/// only when GetFolderInfo returns true.
/// </summary>
internal static unsafe int CldSrv_GetFolderInfo(int session, int idx, char** foldername, char** id, int serviceId)
{
    bool go;
    string path;
    string nitroId;

    path = null;
    nitroId = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            path = string.Empty;
            nitroId = string.Empty;

            if (helper.GetFolderInfo(idx, session, out path, out nitroId))
            {
                MarshalToBSTRPointer(foldername, path);

                MarshalToBSTRPointer(id, nitroId);

                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Uploads the local file at filepath into folderid and returns the new file id through fileid.
/// fileid is left untouched when the upload reports false or throws.
/// </summary>
internal static unsafe int CldSrv_UploadFile(char* filepath, char* folderid, char** fileid, int serviceId)
{
    bool go;
    string fileId;
    string nitroFolderId;
    string nitroFileName;

    fileId = null;
    nitroFolderId = null;
    nitroFileName = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            fileId = string.Empty;
            nitroFileName = new string(filepath);
            nitroFolderId = new string(folderid);
            if (helper.UploadFile(nitroFileName, out fileId, nitroFolderId))
            {
                MarshalToBSTRPointer(fileid, fileId);
                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Creates foldername under parentfolderid; the new folder id is written to folderid only when
/// CreateFolder returns true.
/// </summary>
internal static unsafe int CldSrv_CreateFolder(char* foldername, char* parentfolderid, char** folderid, int serviceId)
{
    bool go;
    string nitroFolderId;
    string nitroFolderName;
    string nitroParentFolderId;

    nitroFolderId = null;
    nitroFolderName = null;
    nitroParentFolderId = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = string.Empty;
            nitroFolderName = new string(foldername);
            nitroParentFolderId = new string(parentfolderid);
            if (helper.CreateFolder(nitroFolderName, nitroParentFolderId, out nitroFolderId))
            {
                MarshalToBSTRPointer(folderid, nitroFolderId);
                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Success here means DeleteFolder did not throw; no result from it is checked.
/// </summary>
internal static unsafe int CldSrv_DeleteFolder(char* folderid, int serviceId)
{
    bool go = false;
    string nitroFolderId;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = new string(folderid);
            helper.DeleteFolder(nitroFolderId);
            go = true;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Returns 1 and the folder id when FolderExists finds the name in the session. A 0 covers not
/// found, an unknown serviceId and an exception alike, and the caller cannot tell these apart.
/// </summary>
internal static unsafe int CldSrv_FolderExists(int session, char* foldername, char** folderid, int serviceId)
{
    bool go;
    string nitroFolderId;
    string nitroFolderName;

    nitroFolderId = null;
    nitroFolderName = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = string.Empty;
            nitroFolderName = new string(foldername);
            if (helper.FolderExists(nitroFolderName, session, out nitroFolderId))
            {
                MarshalToBSTRPointer(folderid, nitroFolderId);
                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Mirrors CldSrv_FolderExists for files: fileid is written only when FileExists returns true.
/// </summary>
internal static unsafe int CldSrv_FileExists(int session, char* filename, char** fileid, int serviceId)
{
    bool go;
    string nitroFileId;
    string nitroFileName;

    nitroFileId = null;
    nitroFileName = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFileId = string.Empty;
            nitroFileName = new string(filename);
            if (helper.FileExists(nitroFileName, session, out nitroFileId))
            {
                MarshalToBSTRPointer(fileid, nitroFileId);
                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// The folder id is passed along with the file id, and the helper's bool result becomes the status.
/// </summary>
internal static unsafe int CldSrv_DeleteFile(char* fileid, char* folderid, int serviceId)
{
    bool go = false;
    string nitroFileId, nitroFolderId;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = new string(folderid);
            nitroFileId = new string(fileid);
            go = helper.DeleteFile(nitroFileId, nitroFolderId) ? true : false;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

internal static unsafe int CldSrv_GetFolderParentId(int session, char* folderid, char** parentid, int serviceId)
{
    bool go;
    string nitroFolder = null;
    string nitroFolderId = null;

    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolder = string.Empty;
            nitroFolderId = new string(folderid);
            nitroFolder = helper.GetFolderParentId(nitroFolderId, session);
            // A null or empty parent id counts as failure, so parentid is written only for a
            // non-empty result.
            go = string.IsNullOrEmpty(nitroFolder) ? false : true;
            if (go)
            {
                MarshalToBSTRPointer(parentid, nitroFolder);
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}



/// <summary>
/// The status does not depend on any value RenameFile returns; 1 only means the call did not throw.
/// </summary>
internal static unsafe int CldSrv_RenameFile(char* fileid, char* folderid, char* filename, int serviceId)
{
    bool go = false;
    string nitroFileId, nitroFolderId, nitroFileName;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = new string(folderid);
            nitroFileId = new string(fileid);
            nitroFileName = new string(filename);
            helper.RenameFile(nitroFileId, nitroFolderId, nitroFileName);
            go = true;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// UpdateFile receives the file id, its folder and the filename; the status is 1 whenever it
/// completes without throwing.
/// </summary>
internal static unsafe int CldSrv_UpdateFile(char* fileid, char* folderid, char* filename, int serviceId)
{
    bool go = false;
    string nitroFileId, nitroFolderId, nitroFileName;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = new string(folderid);
            nitroFileId = new string(fileid);
            nitroFileName = new string(filename);
            helper.UpdateFile(nitroFileId, nitroFolderId, nitroFileName);
            go = true;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// As with RenameFile, 1 only means RenameFolder completed without an exception.
/// </summary>
internal static unsafe int CldSrv_RenameFolder(char* folderid, char* foldername, int serviceId)
{
    bool go = false;
    string nitroFolderId, nitroFolderName;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroFolderId = new string(folderid);
            nitroFolderName = new string(foldername);
            helper.RenameFolder(nitroFolderId, nitroFolderName);
            go = true;
        }
        catch (Exception)
        {
            go = false;
        }

    }

    return go ? 1 : 0;
}

/// <summary>
/// Copies the file into targetFolderId under filename. The id of the copy is written to newFileId
/// only when CopyFile returns true.
/// </summary>
internal static unsafe int CldSrv_CopyFile(char* fileid, char* folderid, char* filename, char* targetFolderId, char** newFileId, int serviceId)
{
    bool go;
    string nitroFileId = null, nitroFolderId = null, nitroFileName = null, nitroTargetFolder = null, nitroNewFileId = null;
    
    nitroNewFileId = null;
    nitroFolderId = null;
    nitroFileId = null;
    nitroFileName = null;
    nitroTargetFolder = null;
    go = false;

    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            nitroNewFileId = string.Empty;
            nitroFolderId = new string(folderid);
            nitroFileId = new string(fileid);
            nitroFileName = new string(filename);
            nitroTargetFolder = new string(targetFolderId);
            if (helper.CopyFile(nitroFileId, nitroFolderId, nitroFileName, nitroTargetFolder, out nitroNewFileId))
            {
                MarshalToBSTRPointer(newFileId, nitroNewFileId);
                go = true;
            }
            else
            {
                go = false;
            }
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Returns the helper's own result for removing the storage object tied to session.
/// </summary>
internal static int CldSrv_RemoveStorageObject(int session, int serviceId)
{
    bool go = false;
    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            go = helper.RemoveStorageObject(session) ? true : false;
        }
        catch (Exception)
        {
            go = false;
        }
    }

    return go ? 1 : 0;
}

/// <summary>
/// Returns no status; an unknown serviceId or an exception leaves nothing done and nothing
/// reported.
/// </summary>
internal static void CldSrv_ClearStorageObjects(int serviceId)
{
    bool go = false;
    AdskFabHelpers.ADSKHelpers.NitrogenHelper helper = prepareNitrogen(serviceId, ref go);
    if (go)
    {
        try
        {
            helper.ClearStorageObjects();
        }
        catch (Exception)
        {
            // do nothing on exception
        }
    }
}

#endregion

#region CloudNest

/// <summary>
/// Works only when logged in: it fetches the exit code and job id from the auth helper and writes
/// the job id as a caller-owned BSTR, using the same copy-then-free steps as MarshalToBSTRPointer.
/// When not logged in, jobid is not written and 0 is returned.
/// </summary>
internal static unsafe int GetCloudDialogExitCode(char** jobid)
{
    string managedJobString = null;
    int managedExitCode = 0;
    if (CldSrv_LoggedIn() != 0)
    {
        managedJobString = string.Empty;
        managedExitCode = ManagedGlobals.auth.GetCloudServicesExitCode(out managedJobString);
        IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedJobString);
        *jobid = SysAllocString((char*)intPtr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);

    }
    return managedExitCode;
}

/// <summary>
/// When logged in, returnMessage is written whether the download succeeds or fails, so the caller
/// must free it in both cases. When not logged in, nothing is written and 0 is returned.
/// </summary>
internal static unsafe int CldSrv_DownloadCloudNest(char* downloadDir, char* jobid, char** returnMessage)
{
    string managedReason = null;
    bool managedReturn = false;
    if (CldSrv_LoggedIn() != 0)
    {
        managedReason = string.Empty;
        managedReturn = ManagedGlobals.process.DownloadCloudNest(new string(downloadDir),
                                                            new string(jobid),
                                                            out managedReason);
        IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedReason);
        *returnMessage = SysAllocString((char*)intPtr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
    }
    return managedReturn ? 1 : 0;
}

/// <summary>
/// Returns the job state from ProcessHelper.GetJobState, or 0 when not logged in, in which case
/// returnMessage is left unwritten.
/// </summary>
internal static unsafe int CldSrv_CloudNestPollingStatus(char* jobid, int* jobstate, char** returnMessage)
{
    string managedReason = null;
    int managedJobState = 0;
    if (CldSrv_LoggedIn() != 0)
    {
        managedReason = string.Empty;
        managedJobState = ManagedGlobals.process.GetJobState(new string(jobid),
                                                    out managedReason);
        IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedReason);
        *returnMessage = SysAllocString((char*)intPtr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
    }
    return managedJobState;
}

/// <summary>
/// When logged in, writes two caller-owned BSTRs, jobid and returnMessage. Nothing signals success,
/// so the caller has to inspect those strings.
/// </summary>
internal static unsafe void CldSrv_SubmitCloudNest(char* filename, char** jobid, char** returnMessage)
{
    string managedFailString = null;
    string managedJobString = null;
    if (CldSrv_LoggedIn() != 0)
    {
        managedFailString = string.Empty;
        managedJobString = string.Empty;
        ManagedGlobals.process.SubmitCloudNestJob(new string(filename),
                                                 out managedJobString,
                                                 out managedFailString);
        IntPtr iptr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedJobString);
        *jobid = SysAllocString((char*)iptr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(iptr);

        iptr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedFailString);
        *returnMessage = SysAllocString((char*)iptr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(iptr);
    }
}

/// <summary>
/// Returns the cancel result; returnMessage is written whenever the token is unexpired, whatever
/// that result.
/// </summary>
internal static unsafe int CldSrv_CancelCloudNest(char* jobid, char** returnMessage)
{
    string managedReason = null;
    bool managedReturn = false;
    if (CldSrv_LoggedIn() != 0)
    {
        managedReason = string.Empty;
        managedReturn = ManagedGlobals.process.CancelCloudNest(new string(jobid),
                                                               out managedReason);
        IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedReason);
        *returnMessage = SysAllocString((char*)intPtr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
    }
    return managedReturn ? 1 : 0;
}

/// <summary>
/// Uses the same gating and output rules as CldSrv_CancelCloudNest, calling MarkCloudNestForDelete
/// instead.
/// </summary>
internal static unsafe int CldSrv_MarkCloudNestForDelete(char* jobid, char** returnMessage)
{
    string managedReason = null;
    bool managedReturn = false;
    if (CldSrv_LoggedIn() != 0)
    {
        managedReason = string.Empty;
        managedReturn = ManagedGlobals.process.MarkCloudNestForDelete(new string(jobid),
                                                                      out managedReason);
        IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(managedReason);
        *returnMessage = SysAllocString((char*)intPtr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
    }
    return managedReturn ? 1 : 0;
}
#endregion


/// <summary>
/// Not gated on login: forwards the file name to ProcessHelper.GlueIt and returns 1 if it does not
/// throw, otherwise 0.
/// </summary>
internal static unsafe int CldSrv_GlueIt(char* filename)
{
    try
    {
        ManagedGlobals.process.GlueIt(new string(filename));
        return 1;
    }
    catch (Exception)
    {
        return 0;
    }    
}
#endregion
}

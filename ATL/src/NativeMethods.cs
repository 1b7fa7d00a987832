/*
 * Binds Module1 to native state and code: static fields kept at fixed addresses, and extern
 * methods whose bodies run outside the runtime. Externs marked DllImport are found by export name
 * in the named library; the rest carry only MethodImplOptions.Unmanaged and are implemented by
 * unmanaged code that the module itself supplies. Most calls pass pointers to the opaque structs
 * declared alongside, so layout and ownership stay native and the managed side moves only
 * addresses, sizes and scalars. No member here has a managed body, so any order between calls,
 * such as constructing a block before using it, is up to callers and the native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// What the managed half reads from its native half: the module's static fields and the native
/// functions it calls, which the native half of the module, Windows, the C runtime and the host
/// program export.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this field at one address for its whole lifetime, so native code
	/// holding that address keeps seeing the same slot. Same Filler* type that Afiller returns;
	/// null until something stores a value, since statics start zeroed.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe Filler* AFill;

	/// <summary>
	/// Same AsdkDataManager* type that DocVarsActive and GetCurrentDocData take; zero-initialised,
	/// so null until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe AsdkDataManager* DocVars;

	/// <summary>
	/// Plain uint at a fixed address; it starts at 0 until written.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason;

	/// <summary>
	/// Typed by __enative_startup_state, whose only listed member __uninitialized is 0, so the
	/// field starts in that state with no initializer.
	/// </summary>
	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// Paired with the two pointer fields below; all three start at zero.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// With __onexitend_app_domain, bounds a table of parameterless function pointers; each entry
	/// is pointer-sized, so on a 64-bit process end = begin + 3 means three entries spanning 24
	/// bytes.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Read as an end bound against __onexitbegin_app_domain: end minus begin gives the entry
	/// count, not the byte count.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Progress.State lists only Uninitialized, value 0, so this and the next three progress fields
	/// start there without an initializer; any other state would be a number outside the listed
	/// members.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State PrimaryProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State SecondaryProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State TertiaryProgress;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State FinalProgress;

	/// <summary>
	/// Each of the bool flags from here on starts false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ShutdownRequested;

	[FixedAddressValueType]
	internal static bool kti;

	[FixedAddressValueType]
	internal static bool ModuleInitialized;

	[FixedAddressValueType]
	internal static bool NativeInitialized;

	[FixedAddressValueType]
	internal static bool NativeRuntimeStarted;

	/// <summary>
	/// Each of the int counters from here on starts at 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadEventSignal;

	[FixedAddressValueType]
	internal static int UnloadEventCount;

	[FixedAddressValueType]
	internal static int LoadedDomainCount;

	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// A 64-bit value that starts at 0.
	/// </summary>
	[FixedAddressValueType]
	internal static long storedValueHandle;

	/// <summary>
	/// Same shape as the app-domain exit table above: a size field followed by begin and end
	/// pointers to delegate*&lt;void&gt; entries.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_m;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_m;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// Resolved by export name from msvcp140.dll with the cdecl convention; both arguments are
	/// untyped addresses, so nothing is marshaled and the caller must supply storage laid out as
	/// the native side expects. SetLastError makes the runtime save the Win32 error code right
	/// after the call, so Marshal.GetLastWin32Error can read it.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void * p0, void * p1);

	/// <summary>
	/// No DllImport, so the body is unmanaged code within this module; PreserveSig keeps the
	/// signature exactly as written, and SuppressUnmanagedCodeSecurity skips the per-call stack
	/// walk for unmanaged-code permission.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	/// <summary>
	/// Takes the address of a parameterless void function, the same element type the onexit tables
	/// above hold.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _atexit_m(delegate*<void> p0);

	/// <summary>
	/// The C runtime's _cexit runs the registered atexit and onexit routines and flushes streams,
	/// then returns to the caller instead of ending the process.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// The int is an HRESULT; the C++ helper of this name raises a _com_error and does not return
	/// normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	/// <summary>
	/// Parameterless and bound within the module, like _app_exit_callback.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void * p0);

	/// <summary>
	/// The @ prefix is needed because new is a C# keyword; the ulong is the byte count, and the
	/// result is an untyped block the caller casts, for example to a 984-byte AliasTexts before
	/// ConstructAliasTexts.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * @new(ulong p0);

	/// <summary>
	/// The out-pointer p0 receives the opened object. Success is Acad.ErrorStatus.eOk, the enum's
	/// first and only listed member, so 0. AcDbObjectId goes by value as its 8-byte block, and U1
	/// marshals the bool as one byte to match C++ bool instead of the 4-byte default. AcDb.OpenMode
	/// lists no members, so the mode is passed as a cast number.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Acad.ErrorStatus acdbOpenObject(AcDbObject ** p0, AcDbObjectId p1, AcDb.OpenMode p2, [MarshalAs(UnmanagedType.U1)] bool p3, void * p4);

	/// <summary>
	/// C# char is two bytes, matching the native wide character, so p3 is a UTF-16 buffer; p4 is
	/// its capacity, passed as a 64-bit size.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acdbRToS(double p0, int p1, int p2, char * p3, ulong p4);

	/// <summary>
	/// Returns an untyped pointer; callers cast it before use.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * acedGetAcadDwgView();

	/// <summary>
	/// Returns an untyped pointer, like acedGetAcadDwgView.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * acedGetAcadWinApp();

	/// <summary>
	/// Buffer-plus-capacity pair: p0 is a UTF-16 buffer and p1 its size as a 64-bit value.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetInput(char * p0, ulong p1);

	/// <summary>
	/// p0 is a UTF-16 prompt and p1 an out-pointer that receives the integer.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetInt(char * p0, int * p1);

	/// <summary>
	/// The second pointer is an output UTF-16 buffer whose capacity follows as p2.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetKword(char * p0, char * p1, ulong p2);

	/// <summary>
	/// Points travel as double pointers; p0 and p2 each address consecutive doubles, with the
	/// prompt between them.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetPoint(double * p0, char * p1, double * p2);

	/// <summary>
	/// Same prompt-and-out-pointer shape as acedGetInt, with a double receiving the value.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetReal(char * p0, double * p1);

	/// <summary>
	/// Takes an int and returns a uint, both by value with no pointers involved.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint acedGetRGB(int p0);

	/// <summary>
	/// The int comes first, then a prompt, an output UTF-16 buffer and that buffer's capacity.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedGetString(int p0, char * p1, char * p2, ulong p3);

	/// <summary>
	/// Takes an int and a UTF-16 string pointer.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int acedInitGet(int p0, char * p1);

	/// <summary>
	/// Returns a one-byte bool through U1, matching the native bool width.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool acedIsInBackgroundMode();

	/// <summary>
	/// The short is passed by value; the result is an AcGsView pointer, as with
	/// acgsGetCurrentAcGsView below.
	/// </summary>
	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AcGsView * acgsGetCurrent3dAcGsView(short p0);

	[DllImport("accore.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AcGsView * acgsGetCurrentAcGsView(short p0);

	/// <summary>
	/// Bound within the module; returns the same Filler* type that AFill holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Filler * Afiller();

	/// <summary>
	/// MFC's AfxThrowMemoryException raises a native C++ exception and does not return normally.
	/// </summary>
	[DllImport("mfc140u.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	/// <summary>
	/// MFC's AfxThrowOleException raises a COleException carrying the int status code, and does not
	/// return normally.
	/// </summary>
	[DllImport("mfc140u.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowOleException(int p0);

	/// <summary>
	/// Compares two AcDbStub pointers; U1 makes the bool result one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool c5ObjIdIsEqualTo(AcDbStub * p0, AcDbStub * p1);

	/// <summary>
	/// Parameterless and returns nothing, as do CleanUpToolbars, CreateMenus and CreateToolbars.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void CleanUpMenus();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void CleanUpToolbars();

	/// <summary>
	/// Each Clear…Core and Reset…Core extern takes a block pointer with an int; this one shares
	/// NativeBlock32Slot66 with ResetAinCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAinCore(NativeBlock32Slot66 * p0, int p1);

	/// <summary>
	/// Shares NativeBlock32Slot06 with ResetAlfCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAlfCore(NativeBlock32Slot06 * p0, int p1);

	/// <summary>
	/// Shares AlgArray with ResetAlgCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAlgCore(AlgArray * p0, int p1);

	/// <summary>
	/// Shares AlhArray with ResetAlhCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAlhCore(AlhArray * p0, int p1);

	/// <summary>
	/// Shares AlzArray with ResetAlzCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAlzCore(AlzArray * p0, int p1);

	/// <summary>
	/// Shares NativeBlock32Slot70 with ResetAmaCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAmaCore(NativeBlock32Slot70 * p0, int p1);

	/// <summary>
	/// Shares NativeBlock32Slot02 with ResetAnbCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearAnbCore(NativeBlock32Slot02 * p0, int p1);

	/// <summary>
	/// Shares NativeBlock32Slot113 with ResetGwCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearGwCore(NativeBlock32Slot113 * p0, int p1);

	/// <summary>
	/// Shares LtArray with ResetLtCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearLtCore(LtArray * p0, int p1);

	/// <summary>
	/// Shares PbArray with ResetPbCore.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearPbCore(PbArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CloseAppFrame(AppFrame * p0);

	/// <summary>
	/// StdCall as Win32 declares it; returns nonzero on success and 0 on failure, and SetLastError
	/// keeps the failure code for Marshal.GetLastWin32Error. A handle must not be used after it is
	/// closed.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CloseHandle(void * p0);

	/// <summary>
	/// Each Construct… extern takes the caller's block of the type's declared size and returns a
	/// pointer of the same type; here the block is 984 bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AliasTexts * ConstructAliasTexts(AliasTexts * p0);

	/// <summary>
	/// 32-byte block plus an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AnnotAlignType * ConstructAnnotAlignType(AnnotAlignType * p0, int p1);

	/// <summary>
	/// 984-byte block, the same size as AliasTexts.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Annotation * ConstructAnnotation(Annotation * p0);

	/// <summary>
	/// 112-byte block plus an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AnnotMod * ConstructAnnotMod(AnnotMod * p0, int p1);

	/// <summary>
	/// 64-byte block plus an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AnnotationViewType * ConstructAnnotViewType(AnnotationViewType * p0, int p1);

	/// <summary>
	/// 16-byte block; GetCadductService returns the same pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CadductService * ConstructCadductService(CadductService * p0);

	/// <summary>
	/// 1064-byte block plus an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CustomObjText * ConstructCustomObjText(CustomObjText * p0, int p1);

	/// <summary>
	/// 1088-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Dimension * ConstructDimension(Dimension * p0);

	/// <summary>
	/// 1176-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DuctSets * ConstructDuctSets(DuctSets * p0);

	/// <summary>
	/// 1056-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DuctSizes * ConstructDuctSizes(DuctSizes * p0);

	/// <summary>
	/// 1136-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Elevations * ConstructElevations(Elevations * p0);

	/// <summary>
	/// 1344-byte block, the largest in this set.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemNum * ConstructItemNum(ItemNum * p0);

	/// <summary>
	/// 560-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemTextInfo * ConstructItemTextInfo(ItemTextInfo * p0);

	/// <summary>
	/// 232-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapsCadInfo * ConstructMapsCadInfo(MapsCadInfo * p0);

	/// <summary>
	/// 56-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapsXtraInfo * ConstructMapsXtraInfo(MapsXtraInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ContextGroupRefresh(ContextGroupObj * p0);

	/// <summary>
	/// Two AcGePoint3d pointers, both passed as raw addresses.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyPoint3d(AcGePoint3d * p0, AcGePoint3d * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void CreateMenus();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void CreateToolbars();

	/// <summary>
	/// Win32 DeleteCriticalSection frees the section's resources; the section must not be owned or
	/// in use at the call and must not be entered afterwards.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION * p0);

	/// <summary>
	/// Each Destroy… extern takes a single pointer of the matching opaque type; that pointer must
	/// not be used after the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyDiskFile(DiskFile * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyDrawable(AcGiDrawable * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyFace3D(Face3D * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyFONode(FONode * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyRunToEndFiller(RunToEndFiller * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyRxObject(AcRxObject * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyRxService(AcRxService * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyShellFolder(wShellFolder * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyTakeOffParams(TakeOffParams * p0);

	/// <summary>
	/// Takes the same AsdkDataManager* type as DocVars and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DocVarsActive(AsdkDataManager * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void EditSystemDB();

	/// <summary>
	/// ElevationDlgApply, ElevationDlgApplyA and ElevationDlgApplyB share the single ElevationDlg
	/// pointer parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ElevationDlgApply(ElevationDlg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ElevationDlgApplyA(ElevationDlg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ElevationDlgApplyB(ElevationDlg * p0);

	/// <summary>
	/// Win32 EncodePointer returns an encoded form of p0 that must be passed through DecodePointer
	/// before it is dereferenced.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * EncodePointer(void * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void EndFormDialog(FormDialog * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FillStartDlgOk(FillStartDlg * p0);

	/// <summary>
	/// Takes a list, the item to look for and two ints, and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int FindItem(ItemStructList * p0, ItemStruct * p1, int p2, int p3);

	/// <summary>
	/// Takes the Filler and an ItemStruct and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int FindItemIndex(Filler * p0, ItemStruct * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FinishAiwCore(AiwArray * p0);

	/// <summary>
	/// Returns a message map pointer with no arguments, as nyq, nzf, nzu, oah, oau, obg, obu and
	/// olj do.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * GetBaseMessageMap();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CRuntimeClass * GetBaseRuntimeClass();

	/// <summary>
	/// Takes a 32-byte block and two ints and returns a CacheItem pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CacheItem * GetCacheItem(NativeBlock32Slot23 * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CadductService * GetCadductService();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetCommandId(CommandEvt * p0);

	/// <summary>
	/// Takes a UniqueId pointer and two ints and returns a MapsContainer pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapsContainer * GetContainerFromId(UniqueId * p0, int p1, int p2);

	/// <summary>
	/// Takes the data manager, an untyped pointer and an int, and returns a MapDocData pointer that
	/// GetDocDataJob, mrn and SetDocDataFlag accept.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapDocData * GetCurrentDocData(AsdkDataManager * p0, void * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetDialogResult(DialogFrame * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ManualNestJob * GetDocDataJob(MapDocData * p0);

	/// <summary>
	/// Returns an int pointer into native storage rather than a copied value, so writes through it
	/// reach the IntList.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int * GetIntElement(IntList * p0, int p1);

	/// <summary>
	/// Takes a container and an int and returns an ItemStruct pointer; oxt has the same shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * GetItemStruct(MapsContainer * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetItemType(Filler * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe LineNode * GetLineNode(DesignLineJig * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * GetMapText(MapTextArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe rSize * GetRSize(NativeBlock40Slot02 * p0, int p1);

	/// <summary>
	/// Takes a LineNode and an int; GetSectionCount on the same node returns an int count.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe LineSection * GetSection(LineNode * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetSectionCount(LineNode * p0);

	/// <summary>
	/// Same status convention as acdbOpenObject: eOk, 0, on success, with the table written through
	/// the AcDbTextStyleTable** out-parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Acad.ErrorStatus GetTextStyleTable(AcDbDatabase * p0, AcDbTextStyleTable ** p1, AcDb.OpenMode p2);

	/// <summary>
	/// Both GetToleranceAt and GetValueAt take two ints by value and return a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double GetToleranceAt(int p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double GetValueAt(int p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void InitUniqueStringArray(UniqueStringArray * p0, int p1, int p2);

	/// <summary>
	/// Takes a 64-bit handle value and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int IsValidHandle(ulong p0);

	/// <summary>
	/// Takes an item, a double pointer and an int, and returns a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double ItemBendAngle(ItemStruct * p0, double * p1, int p2);

	/// <summary>
	/// Takes two CmdLineParam pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void laq(CmdLineParam * p0, CmdLineParam * p1);

	/// <summary>
	/// Takes two LinearGroupInfo pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lbh(LinearGroupInfo * p0, LinearGroupInfo * p1);

	/// <summary>
	/// ldn and ldo share the NativeBlock32Slot104-and-int shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ldn(NativeBlock32Slot104 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ldo(NativeBlock32Slot104 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ldq(qg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lej(hm * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lel(hm * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lfl(NativeBlock32Slot111 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lfm(NativeBlock32Slot111 * p0, int p1);

	/// <summary>
	/// Returns an int from a BaseFiller pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lhx(BaseFiller * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ljy(NativeBlock32Slot71 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lkf(NativeBlock32Slot72 * p0, int p1);

	/// <summary>
	/// Returns an int pointer into native storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int * lkr(gx * p0, int p1);

	/// <summary>
	/// Returns a double pointer into native storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double * lkw(SizeArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void llk(NativeBlock32Slot118 * p0, int p1);

	/// <summary>
	/// Takes an afg pointer and an int and returns an ez pointer, the type loj and lom take.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ez * lmg(afg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lml(NativeBlock32Slot71 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lmn(NativeBlock32Slot72 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lmp(NativeBlock32Slot32 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lmq(NativeBlock32Slot32 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lmx(NativeBlock32Slot118 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lmz(NativeBlock32Slot115 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lna(afm * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lnb(afm * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lnc(NativeBlock32Slot16 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lnd(NativeBlock32Slot16 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lng(afg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lno(NativeBlock32Slot115 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lnw(fg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lny(fg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lod(NativeBlock32Slot23 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void loj(ez * p0);

	/// <summary>
	/// Returns a Point3D pointer, a type ReleasePoint3D accepts.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Point3D * lom(ez * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lor(gz * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lou(SizeArray * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lox(gx * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lpl(BendFillObject * p0);

	/// <summary>
	/// Takes the design interface, a UniqueId pointer and two ints, and returns a MapDesignObj
	/// pointer that oyu accepts.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapDesignObj * lrl(CadDesignInterface * p0, UniqueId * p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lrr(CadDesignInterface * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lrs(CadDesignInterface * p0);

	/// <summary>
	/// Takes the design interface and an int and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lrt(CadDesignInterface * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lru(CadDesignInterface * p0);

	/// <summary>
	/// Takes the design interface and an item and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ltv(CadDesignInterface * p0, ItemStruct * p1);

	/// <summary>
	/// Returns a UniqueId pointer from an ic pointer and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UniqueId * lxe(ic * p0, int p1);

	/// <summary>
	/// lxu, lym, lze and mmf end with a 64-bit long after an int, while lzc, meg, lzg and mmg end
	/// with two ints and return an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lxu(NativeBlock32Slot101 * p0, LineNode * p1, int p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lym(fg * p0, AcDbEntity * p1, int p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lyw(NativeBlock32Slot107 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lyx(NativeBlock32Slot107 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lyy(NativeBlock32Slot109 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lyz(NativeBlock32Slot109 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lza(NativeBlock32Slot101 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lzc(NativeBlock32Slot101 * p0, LineNode * p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzd(NativeBlock32Slot102 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lze(NativeBlock32Slot102 * p0, LineSection * p1, int p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lzg(NativeBlock32Slot102 * p0, LineSection * p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzh(acn * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzi(acn * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzl(afz * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzt(NativeBlock32Slot99 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzv(NativeBlock32Slot99 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lzy(qa * p0);

	/// <summary>
	/// Takes a control bar and a CREATESTRUCTW pointer; nyu takes the same pair and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MapControlBarCreate(MapControlBar * p0, tagCREATESTRUCTW * p1);

	/// <summary>
	/// Returns an untyped pointer with no arguments, as ViewportTableDesc and the pcd–pmj group do.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * MapsContainerDesc();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mbc(ic * p0);

	/// <summary>
	/// Takes an fg pointer and two ints and returns an AcDbEntity pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AcDbEntity * mee(fg * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int meg(fg * p0, AcDbEntity * p1, int p2, int p3);

	/// <summary>
	/// memcpy_s copies p3 bytes from p2 to p0 only when p3 does not exceed p1, the destination
	/// size; the two regions must not overlap.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void memcpy_s(void * p0, ulong p1, void * p2, ulong p3);

	/// <summary>
	/// memmove_s has the same size check as memcpy_s but also handles overlapping regions.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void memmove_s(void * p0, ulong p1, void * p2, ulong p3);

	/// <summary>
	/// MessageBoxW returns the pressed button's id, or 0 on failure; p1 and p2 are UTF-16 text and
	/// caption, and p3 is the style flags.
	/// </summary>
	[DllImport("USER32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MessageBoxW(HWND__ * p0, char * p1, char * p2, uint p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mfc(aiu * p0);

	/// <summary>
	/// Takes an aiu pointer and an int and returns a Rect3D pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Rect3D * mfd(aiu * p0, int p1);

	/// <summary>
	/// Returns a pointer to a wSize pointer, one level of indirection more than most getters here.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wSize ** mfp(NativeBlock40Slot07 * p0, int p1);

	/// <summary>
	/// Returns an AcDbObjectId pointer into native storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AcDbObjectId * mha(re * p0, int p1);

	/// <summary>
	/// Returns an AnnotMod pointer, the same type ConstructAnnotMod fills.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AnnotMod * mhd(ais * p0, int p1);

	/// <summary>
	/// Takes two ResourceHandle pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mhs(ResourceHandle * p0, ResourceHandle * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkc(NativeBlock32Slot58 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkd(NativeBlock32Slot58 * p0, int p1);

	/// <summary>
	/// Takes an hm pointer and two ints and returns an ItemStruct pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * mki(hm * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkk(NativeBlock32Slot01 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkl(NativeBlock32Slot01 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkn(NativeBlock32Slot69 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mko(NativeBlock32Slot69 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mkz(re * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mll(NativeBlock32Slot38 * p0, int p1);

	/// <summary>
	/// Takes a ResourceHandle, an AcDbObjectId pointer and an int, and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int mln(ResourceHandle * p0, AcDbObjectId * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mlz(aji * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mme(pa * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mmf(NativeBlock32Slot53 * p0, DisplayableInformationByLayout * p1, int p2, long p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int mmg(NativeBlock32Slot53 * p0, DisplayableInformationByLayout * p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mmi(NativeBlock32Slot61 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mmj(NativeBlock32Slot88 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mml(NativeBlock32Slot91 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mmn(NativeBlock32Slot67 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mou(ResourceHandle * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void mrn(MapDocData * p0);

	/// <summary>
	/// Takes the 16-byte CadductService and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int msk(CadductService * p0);

	/// <summary>
	/// Returns a SystemDef pointer, a type qjy accepts.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SystemDef * ndv(Filler * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ndx(Filler * p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ndz(Filler * p0, int p1, int p2, long p3);

	/// <summary>
	/// Passes two doubles by value after the Filler pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void neu(Filler * p0, double p1, double p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nfd(Filler * p0, int p1);

	/// <summary>
	/// Takes the Filler, an ic pointer and a UTF-16 string and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ngt(Filler * p0, ic * p1, char * p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void niv(FillJob * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void njb(FillObject * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nnb(FittingNode * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int NumOfValues(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nwb(CadConnectivity * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nxd(NativeBlock32Slot68 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nxe(NativeBlock32Slot68 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nxh(NativeBlock32Slot35 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void nxj(NativeBlock32Slot35 * p0, int p1);

	/// <summary>
	/// Takes a tree view and a uint and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int nyl(OleTreeView * p0, uint p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CRuntimeClass * nyn();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * nyq();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int nyu(MapControlBar * p0, tagCREATESTRUCTW * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int nyx(MapControlBar * p0);

	/// <summary>
	/// U1 makes the bool result one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool nyz(MapControlBar * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * nzf();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * nzu();

	/// <summary>
	/// Takes a toolbar and a 64-bit value and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int oaa(FillToolBar * p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * oah();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * oau();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * obg();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * obu();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oeb(ModelCache * p0);

	/// <summary>
	/// Takes a 32-byte block and two ints and returns a MapsContainer pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapsContainer * oeq(NativeBlock32Slot115 * p0, int p1, int p2);

	/// <summary>
	/// ofa, ofe, ofs and ofx all take a NewFillDlg pointer and return an int; the last three add an
	/// untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ofa(NewFillDlg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ofe(NewFillDlg * p0, void * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ofs(NewFillDlg * p0, void * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ofx(NewFillDlg * p0, void * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ogp(NativeBlock32Slot79 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ogq(NativeBlock32Slot79 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ogt(OffsetFillObject * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oht(OlePageView * p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ojd(Compass * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void okr(NativeBlock32Slot52 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oks(NativeBlock32Slot27 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void okt(NativeBlock32Slot27 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void okv(NativeBlock32Slot52 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP * olj();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void omq(EndInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oom(StraightRun * p0);

	/// <summary>
	/// Takes the nested _bstr_t.Data_t pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ooz(_bstr_t.Data_t * p0);

	/// <summary>
	/// Takes a 64-bit value by value; pha has the same signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void opc(ulong p0);

	/// <summary>
	/// opu and opv both return a one-byte bool through U1.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool opu();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool opv();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void opy();

	/// <summary>
	/// Takes a LanguageSupport pointer, the 8-byte type from the CrtImplementationDetails
	/// namespace.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oqm(CrtImplementationDetails.LanguageSupport * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void oqp();

	/// <summary>
	/// Takes a managed object, and ord returns one; both pass object references through the
	/// unmanaged boundary.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void orc(object p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern object ord();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ore();

	/// <summary>
	/// orq, orr, ort, oru, orv, osd and ovw each take two pointers of one type; orw and ose take
	/// one.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void orq(AcGePoint3d * p0, AcGePoint3d * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void orr(UniqueId * p0, UniqueId * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ort(wSize * p0, wSize * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oru(wPoint * p0, wPoint * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void orv(MapText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void orw(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void osd(ATL.PointerBox * p0, ATL.PointerBox * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ose(ATL.PointerBox * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void osl(void * p0);

	/// <summary>
	/// Takes a wColor pointer followed by three bytes passed by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ost(wColor * p0, byte p1, byte p2, byte p3);

	/// <summary>
	/// Takes an AcDbObject pointer and two ints.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ovb(AcDbObject * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ovw(AcGeVector3d * p0, AcGeVector3d * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void oxq(AcDbObject * p0);

	/// <summary>
	/// Same container-and-int to ItemStruct pointer shape as GetItemStruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * oxt(MapsContainer * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DesignObj * oyu(MapDesignObj * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pak(MultiServiceLineFiller * p0);

	/// <summary>
	/// pcd, pce, pcf, pcg, plc, plg, plh, plq, pls, pmj and qia all take nothing and return an
	/// untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pcd();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pce();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pcf();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pcg();

	/// <summary>
	/// Takes a ManualNestJob, a UniqueId pointer and an int, and returns an ItemStruct pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * pcm(ManualNestJob * p0, UniqueId * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pdt(AcDbObject * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ManualNestJob * pgh(DesignInterface * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pgj(DesignInterface * p0, DesignObj * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int pgk(DesignObj * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pgu(DesignInterface * p0, DesignObj * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void pha(ulong p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pio(MapsContainer * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void pje(void * p0);

	/// <summary>
	/// Takes a 64-bit count and returns an untyped pointer; pje takes an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pjf(ulong p0);

	/// <summary>
	/// Takes a UniqueId pointer and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int pjm(UniqueId * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * plc();

	/// <summary>
	/// Takes an AcDbHandle, a UTF-16 buffer and its capacity; U1 makes the result a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool pld(AcDbHandle * p0, char * p1, ulong p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * plg();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * plh();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * plq();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pls();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void PlyFill(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * pmj();

	/// <summary>
	/// PositionDlgApply, PositionDlgClear and PositionDlgSetup take the dialog with an int;
	/// PositionDlgRefresh takes it alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PositionDlgApply(PositionDlg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PositionDlgClear(PositionDlg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PositionDlgRefresh(PositionDlg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PositionDlgSetup(PositionDlg * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int pzm(FormDialog * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qcw(Pane * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qdp(ListView * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qfk(ContainerEndPoint * p0);

	/// <summary>
	/// qft, qht, qhu, qhv and qhw pair a Window pointer with one event pointer and return an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qft(Window * p0, PopupEvt * p1);

	/// <summary>
	/// qha takes a dock bar and a CREATESTRUCTW; qhj takes the bar alone and returns a one-byte
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qha(CAdUiDockControlBar * p0, tagCREATESTRUCTW * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool qhj(CAdUiDockControlBar * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CRuntimeClass * qhm();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qht(Window * p0, MouseMoveEvt * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qhu(Window * p0, MouseClickEvt * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qhv(Window * p0, MouseClickEvt * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qhw(Window * p0, CommandEvt * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * qia();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qjy(SystemDef * p0, SizeArray * p1);

	/// <summary>
	/// qli and qlj share seven parameters, passing c.acg by value as its declared 1-byte block.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qli(EventFulHandle * p0, void * p1, c.acg p2, uint p3, int p4, uint p5, long p6);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int qlj(EventFulHandle * p0, void * p1, c.acg p2, uint p3, int p4, uint p5, long p6);

	/// <summary>
	/// Takes a list view and an int and returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * qmi(ListView * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qmm(CircuitHolder * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qmr(ItemConnectivity * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void qpd(iniFile * p0);

	/// <summary>
	/// Takes a CCmdTarget and an int and returns an IDispatch pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe IDispatch * qqy(CCmdTarget * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseBuffer(void * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleasePgCore(MultiDynArrayLineList * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleasePoint3D(Point3D * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReleaseUniqueStringArray(UniqueStringArray * p0);

	/// <summary>
	/// Reset…Core externs mirror the Clear…Core ones: each takes a block with an int, except
	/// ResetMnCore, which takes a 40-byte block alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAinCore(NativeBlock32Slot66 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAjfCore(NativeBlock32Slot38 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAjoCore(NativeBlock32Slot61 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAlfCore(NativeBlock32Slot06 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAlgCore(AlgArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAlhCore(AlhArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAlzCore(AlzArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAmaCore(NativeBlock32Slot70 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetAnbCore(NativeBlock32Slot02 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetGwCore(NativeBlock32Slot113 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetLtCore(LtArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetMnCore(NativeBlock40Slot02 * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetNgCore(NativeBlock32Slot23 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetPaCore(PaArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetPbCore(PbArray * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ResetPhCore(PhArray * p0, int p1);

	/// <summary>
	/// Takes a FormDialog and returns an int; pzm has the same shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RunFormDialog(FormDialog * p0);

	/// <summary>
	/// Same eOk-is-0 status as acdbOpenObject; p1 is a UTF-16 path, U1 makes the bool one byte, and
	/// AcDbDwgVersion lists one member, kDHL_1027, whose value is 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Acad.ErrorStatus SaveDatabaseAs(AcDbDatabase * p0, char * p1, [MarshalAs(UnmanagedType.U1)] bool p2, AcDb.AcDbDwgVersion p3, SecurityParams * p4);

	/// <summary>
	/// SendMessageW returns the window procedure's result; the ulong and long carry WPARAM and
	/// LPARAM, which are 64 bits wide on a 64-bit process.
	/// </summary>
	[DllImport("USER32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long SendMessageW(HWND__ * p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Takes a MapDocData and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetDocDataFlag(MapDocData * p0, int p1);

	/// <summary>
	/// Takes a ChunkRecordB and three ints and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetLineRange(ChunkRecordB * p0, int p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SetSpec();

	/// <summary>
	/// SysAllocStringByteLen allocates a BSTR holding p1 bytes copied from p0 without conversion,
	/// or left unset when p0 is null; the result is freed with SysFreeString.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char * SysAllocStringByteLen(sbyte * p0, uint p1);

	/// <summary>
	/// SysStringByteLen returns the byte length without the terminator, and 0 for a null BSTR; a
	/// BSTR holding two UTF-16 characters gives 4.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SysStringByteLen(char * p0);

	/// <summary>
	/// Takes a toolbar, an untyped pointer and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ToolBarSetup(FormDialogToolBar * p0, void * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void UpdateTitleBarText();

	/// <summary>
	/// VariantCopy clears the destination p0 before deep-copying p1 into it, and returns an
	/// HRESULT, 0 on success.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT * p0, tagVARIANT * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * ViewportTableDesc();

	/// <summary>
	/// vswprintf_s writes into the UTF-16 buffer p0 of p1 characters using format p2 and the
	/// argument list p3, and returns the characters written without the terminator, or a negative
	/// value on error.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int vswprintf_s(char * p0, ulong p1, char * p2, sbyte * p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void kzk();

	/// <summary>
	/// Takes an EntityListBase pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearFgCache(EntityListBase * p0);

	/// <summary>
	/// Takes a Point3DListBase pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ClearEzState(Point3DListBase * p0);

	/// <summary>
	/// Takes two untyped pointers and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void OpenRun(void * p0, void * p1, int p2);

	/// <summary>
	/// Takes the list, an item, an int and an untyped pointer, the same list and item types
	/// FindItem uses.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void InsertItem(ItemStructList * p0, ItemStruct * p1, int p2, void * p3);
}

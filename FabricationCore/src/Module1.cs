/*
 * Declares the native routines and Windows imports that the managed side of this C++ module calls,
 * and carries the plumbing that loads, locks and unloads the module in each application domain.
 * LoadNativeModule stores a failure message in a GC handle slot, counts the domain in
 * LoadedDomainCount and then calls anq. If anything throws, ReleaseFailedLoad gives the count back
 * and the stored message becomes the ModuleLoadException text. OnUnloadEvent, registered through
 * RegisterUnloadEvents, runs the app exit callback at most once per arming of UnloadEventSignal,
 * and runs the final teardown only when the last counted domain leaves. EnterModuleLock and
 * ExitModuleLock track nesting in lockDepth, and the _initatexit methods build 32-entry exit lists
 * under that lock, keeping their bounds as encoded pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using CrtImplementationDetails;

internal static partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for its whole lifetime, so native
	/// code can hold a pointer to it without it moving; every static in this block carries the same
	/// attribute. ResetPrimaryProgress puts it back to Progress.State.Uninitialized.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State PrimaryProgress;

	/// <summary>
	/// Cleared to false by ResetShutdownRequested; as a static it is one flag shared by every
	/// thread rather than a per-thread value.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ShutdownRequested;

	/// <summary>
	/// Each of the four progress fields has its own reset method, so resetting this one leaves the
	/// primary, tertiary and final progress values as they were.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State SecondaryProgress;

	[FixedAddressValueType]
	internal static Progress.State TertiaryProgress;

	/// <summary>
	/// OnUnloadEvent swaps in 1 with Interlocked.Exchange and goes on only when the old value was
	/// 0, so of several unload notifications only the first runs exit work. ResetUnloadEventSignal
	/// sets it back to 0 to let one more through.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadEventSignal;

	/// <summary>
	/// OnUnloadEvent does nothing while this is 0, so a zero here turns unload handling off;
	/// ResetUnloadEventCount sets it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadEventCount;

	[FixedAddressValueType]
	internal static Progress.State FinalProgress;

	/// <summary>
	/// Capacity of the domain exit list counted in entries, not bytes; _initatexit_app_domain sets
	/// it to 32 to match its 256-byte block.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the domain exit list, stored as the value EncodePointer returned, so it has to go
	/// through DecodePointer before it can be used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void> *__onexitbegin_app_domain;

	/// <summary>
	/// Set equal to the start when the list is created; begin equal to end means the list holds no
	/// entries yet.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void> *__onexitend_app_domain;

	/// <summary>
	/// Nesting depth of EnterModuleLock calls; ExitModuleLock calls aoh only when the depth falls
	/// back to exactly 0, so each enter must be matched by one exit.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Holds a GCHandle turned into a raw pointer, or null when there is none; GetModuleValue
	/// treats null as no value, and SetModuleValue clears it before calling aof.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void *storedValueHandle;

	/// <summary>
	/// Reverses EncodePointer for the current process; the ReliabilityContract marks it as callable
	/// from constrained regions without corrupting state.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void *DecodePointer(void *Ptr);

	/// <summary>
	/// Turns a pointer into a process-specific encoded value; both _initatexit methods store
	/// exit-list bounds in this form, and only DecodePointer gives back the real address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void * EncodePointer(void * Ptr);

	/// <summary>
	/// Externs marked Unmanaged and PreserveSig with no DllImport bind to native functions built
	/// into this same module. Arguments pass as raw pointers and integers, and return values come
	/// back as they are, with no HRESULT-to-exception translation.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char *aou(MapText *p0);

	/// <summary>
	/// C# chooses among overloads that share a name, such as this pair and the aoz, aqg, aqh, aqj
	/// and aun groups, by the argument types at the call, and each overload binds to its own native
	/// entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UniqueId * aov(UniqueId * p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UniqueId * aov(UniqueId * p0, UniqueId * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe UniqueId * aow(UniqueId * p0, UniqueId * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wSize * aox(wSize * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wSize * aox(wSize * p0, wSize * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wPoint * aoy(wPoint * p0, wPoint * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aoz(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apa(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apb(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apc(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apd(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ape(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * apf(MapHeap * p0, ulong p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apg(Message * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ** aph(wObject * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe rRect * api(rRect * p0, rRect * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int * apj(LocalSettings * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int * apk(LocalSettings * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apl(Point3D * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Point3D * apm(Point3D * p0, Point3D * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe JobSelNode * apn(JobSelNode * p0, JobSelNode * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apo(JobSelNode * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void app(AddItemInfo * p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as a method name. ReleasePatternConverter and
	/// ReleaseAddItemInfo pass objects to delete below once their cleanup call has run.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * @new(ulong p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apq(void * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apr(TakeOffInfo * p0, ItemStruct * p1);

	/// <summary>
	/// SetLastError = true makes the runtime save the Win32 error after the call, so
	/// Marshal.GetLastWin32Error reports the cause of a failure. LocalFree returns null on success
	/// and the original handle on failure.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * LocalFree(void * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aps(wBitmap * p0, char* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * SafeFileName(MapText * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int apt(GenericDongle * p0);

	/// <summary>
	/// The sbyte pointer carries a narrow string of one byte per unit, unlike the char pointers
	/// elsewhere, which carry 16-bit UTF-16 units.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MultiByteText * apu(MultiByteText * p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apv(MultiByteText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * apw(MultiByteText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetAdlmlibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * apx(MapHeap * p0, void * p1, ulong p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void apy(MapHeap * p0, void * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wFileTime * aqa(wFileTime * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* MajFileExt();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Display * aqb(Display * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqc(Display * p0, HDC__* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqd(Display * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * FileText(MapText * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EnterCollection * aqf(EnterCollection * p0, PropertyDialog * p1, NativeBlock038 * p2, char* p3, wBitmap * p4, int * p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * MAP_Directory(MapText * p0, int p1, char* p2, int p3, int p4, int p5, int p6);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aoz(MapText * p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aoz(MapText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqg(MapText * p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqg(MapText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqh(MapText * p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqh(MapText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqi(MapText * p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqj(MapText * p0, MapText * p1, char* p2);

	/// <summary>
	/// MarshalAs U2 passes the char as a 16-bit unsigned value, matching a native wide character;
	/// the other aqj overloads take a string pointer or a third MapText in that position instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqj(MapText * p0, MapText * p1, [MarshalAs(UnmanagedType.U2)] char p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqj(MapText * p0, MapText * p1, MapText * p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* aqk(MapText * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* aql(MapText * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqm(MapText * p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2, int p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqn(MapText * p0, MapText * p1, [MarshalAs(UnmanagedType.U2)] char p2, uint p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aqo(MapText * p0, [MarshalAs(UnmanagedType.U2)] char p1, [MarshalAs(UnmanagedType.U2)] char p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqp(MapText * p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint aqq(wShellInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aqr(wShellInfo * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetStoklibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetPolylibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe GenericDongle * MapDongle();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* ItemFileExt(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetFLlibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapDatabase * Database();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* CalFileExt(int p0);

	/// <summary>
	/// Returns nonzero on success and 0 on failure; because SetLastError is set, the cause can be
	/// read through Marshal.GetLastWin32Error. The SetCurrentDirectory wrapper passes this result
	/// through unchanged.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetCurrentDirectoryW(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AppEntry * * GetAppVar();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AddItemInfo * aqs(AddItemInfo * p0, char* p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AddItemInfo * aqs(AddItemInfo * p0, ItemStruct * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqt(AddItemInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqu(AddItemInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqv(AddItemInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqw(AddItemInfo * p0, ItemStruct * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aqx(AddItemInfo * p0, ManualNestJob * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RegisterWinClasses();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* ColFileExt(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ManualNestJob * aqy(ManualNestJob * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aqz(ManualNestJob * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * ara(ManualNestJob * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int arb(ManualNestJob * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int arc(ManualNestJob * p0, ItemStruct * p1, int p2, int p3, int * p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ard(ManualNestJob * p0, ItemStruct * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int are(ManualNestJob * p0, MapText * p1, int p2, int p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arf(ManualNestJob * p0, ItemStruct * p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arg(ManualNestJob * p0, NativeBlock038 * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arg(ManualNestJob * p0, ItemStruct * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arh(ManualNestJob * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ari(ManualNestJob * p0, Window * p1, OpaqueRecord39 * p2, NomStraightList * p3, int p4, int p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arj(ManualNestJob * p0, NativeBlock038 * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ark(ManualNestJob * p0, ItemStruct * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetTofflibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wShellFolder * arl(wShellFolder * p0, wPidl * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arm(wShellFolder * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * arn(wShellFolder * p0, MapText * p1, char* p2, uint * p3);

	/// <summary>
	/// Takes a failing HRESULT; ThrowIfFailed and CopyVariant call it only for negative values, and
	/// it returns nothing to them.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aro(TextHolder * p0, char* p1, char* p2, char* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* arp(TextHolder * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SaveToItemFolder * arq(SaveToItemFolder * p0, Window * p1, char* p2, char* p3, ItemFolder * p4, ItemDirectories * p5, char * * p6, int p7);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetProclibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe BatchImportInfo * arr(BatchImportInfo * p0, Window * p1, int p2, int p3, OpaqueRecord47 * p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ars(BatchImportInfo * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * PathText(MapText * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * PathText(MapText * p0, MapText * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MatchFileExt(char* p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe GenericDongle * GetMapDongle();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PopupMsg * art(PopupMsg * p0, Window * p1, char* p2, wSize * p3, int p4, int p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ProgressBar * aru(PopupMsg * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void arv(PopupMsg * p0, double p1, double p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetJobModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int arx(TextObject * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ary(TextObject * p0, DataLocator * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapFile * arz(MapFile * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* LinkFileExt(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EnterItem * asa(EnterItem * p0, PropertyDialog * p1, int * p2, ItemStruct * p3, uint p4, wBitmap * p5, int p6, int p7, OpaqueRecord39 * p8, uint p9, NativeBlock059 * p10);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asb(EnterItem * p0, ManualNestJob * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asc(EnterItem * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* EstFileExt();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asd(PropertyDialog * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ase(PropertyDialog * p0, PropertyPage * p1, long p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PropertyPage * asf(PropertyDialog * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetPatModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetAutolibModuleName(char* p0);

	/// <summary>
	/// The last argument is the buffer size in characters, not bytes. The return value is the
	/// number of characters copied, and 0 means failure, with the cause in the last Win32 error.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AutoOversizer * asg(AutoOversizer * p0, Window * p1, NativeBlock107 * p2, int p3, int p4, MachineInfo * p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DDObject * ash(DragDropController * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetCipCerLibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asi(ProgressBar * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asj(ProgressBar * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ask(ProgressBar * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * asl(BrowseItemFolder * p0, MapText * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DummyDongle * asm(DummyDongle * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asn(DummyDongle * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe RegistryKey * aso(RegistryKey * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asp(RegistryKey * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void asq(RegistryKey * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asr(RegistryKey * p0, char* p1, char* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * ass(RegistryKey * p0, MapText * p1, char* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * ast(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * asu(ItemStruct * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * asv(ItemStruct * p0, ItemStruct * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * asw(ItemStruct * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asx(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asy(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int asz(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ata(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atb(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atc(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atd(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ate(ItemStruct * p0, int p1, Window * p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atf(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wBitmap * atg(ItemStruct * p0, wSize * p1, wColor * p2, Display * p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ath(ItemStruct * p0, char* p1, int p2, int p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ati(ItemStruct * p0, char* p1, uint p2, uint p3, int p4, DatabaseChangeHolder * p5, int p6, OpaqueRecord39 * p7);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atj(ItemStruct * p0, char* p1, uint p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atk(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atl(ItemStruct * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemHandleLink * atm(ItemStruct * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void atn(ItemStruct * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ato(ItemStruct * p0, OpaqueRecord39 * p1, int p2, Window * p3, int p4, int * p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atp(ItemStruct * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetResourceModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DialogUnit * atq(DialogUnit * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wSize * atr(DialogUnit * p0, wSize * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int FileExists(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetBarCodeModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * GetAppRegKey(MapText * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PatternConverter * ats(PatternConverter * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void att(PatternConverter * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int atu(PatternConverter * p0, char* p1, ManualNestJob * p2, PopupMsg * p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EstDuctSelector * atv(EstDuctSelector * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * atw(EstDuctSelector * p0, MapText * p1);

	/// <summary>
	/// Sets a VARIANT to the empty type; CopyVariant calls it first so that VariantCopy never
	/// treats leftover bytes in the target as content to release.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VariantInit(tagVARIANT * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ScanForFiles(NativeBlock139 * p0, char* p1, char* p2, int p3, int p4, int p5, int p6);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe StandardPropertyDialog * atx(StandardPropertyDialog * p0, Window * p1, char* p2, uint p3, int p4, int p5, char* p6);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetTraklibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetReadlibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetMapDongle(GenericDongle * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe TextHolder * Dictionary();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * GetFileExt(MapText * p0, char* p1);

	/// <summary>
	/// Returns an HRESULT that is negative on failure; CopyVariant checks it and raises the error
	/// through _com_issue_error.
	/// </summary>
	[DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT * p0, tagVARIANT * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DetailMessage * aty(DetailMessage * p0, Window * p1, char* p2, char* p3, char* p4, uint p5, int p6, int p7, wLogFont * p8, int p9);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void atz(DetailMessage * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetPrtModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AdskLicence * aua(AdskLicence * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aub(AdskLicence * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auc(AdskLicence * p0, char* p1, char* p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aud(AdskLicence * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int aue(AdskLicence * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int auf(AdskLicence * p0, char* p1, int p2, int p3, void * p4, NativeCallback p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aug(AdskLicence * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe EnterCatLibrary * auh(EnterCatLibrary * p0, PropertyDialog * p1, NativeBlock038 * p2, char* p3, wBitmap * p4, ManualNestJob * p5);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AppEntry * aui(AppEntry * p0, HINSTANCE__* p1, HWND__* p2, HINSTANCE__* p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auj(AppEntry * p0, char* p1, char* p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auk(AppEntry * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aul(AppEntry * p0, Window * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe rPoint * aum(rPoint * p0, rPoint * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aun(VarText * p0, double p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aun(VarText * p0, char* p1, int p2, int p3);

	/// <summary>
	/// Unlike memcpy, memmove gives a correct result when the source and destination overlap; the
	/// count is in bytes.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void * memmove(void * p0, void * p1, ulong p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DragDropController * DDControl();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ShellBrowser * auo(ShellBrowser * p0, Window * p1, char* p2, char* p3, char* p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * aup(ShellBrowser * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapText * RemoveFileExt(MapText * p0, MapText * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetScrilibModuleName(char* p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe OldEstFile * auq(OldEstFile * p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aur(OldEstFile * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint aus(OldEstFile * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint aut(OldEstFile * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int auu(OldEstFile * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe DataLocator * auv(DataLocator * p0, ManualNestJob * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auw(DataLocator * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aux(DataLocator * p0, ManualNestJob * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auy(DataLocator * p0, ItemStruct * p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void auz(QuickTakeoff * p0, int p1, NativeBlock038 * p2, int p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapGuid * ava(MapGuid * p0, ulong p1, ulong p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void avb(MapGuid * p0, UniqueId * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapGuid * avc(MapGuid * p0, MapGuid * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Message * avd(Message * p0, Window * p1, char* p2, char* p3, uint p4, int p5, MessageTextMap * p6, int p7);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MapHeap * MemoryTracker();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wColor * ave(wColor * p0, wColor * p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe wColor * ave(wColor * p0, byte p1, byte p2, byte p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void *_getFiberPtrId();

	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Takes a time in milliseconds; a value of 0 only gives up the rest of the current time slice.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Runs C runtime exit processing without ending the process; RunNativeExit calls it only while
	/// NativeRuntimeStarted is set.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS * p0);

	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Shows one message box per unhandled exception, reporting the inner exception when there is
	/// one and otherwise the exception itself; only one level is unwrapped. For example, a
	/// TargetInvocationException wrapping a FileNotFoundException is shown as Exception
	/// Type:FileNotFoundException with that inner message.
	/// </summary>
	internal static void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		Exception exception = (Exception)e.ExceptionObject;
		Exception shown = exception.InnerException ?? exception;
		System.Windows.Forms.MessageBox.Show("Exception Type:" + shown.GetType().Name + "\nDetails: " + shown.Message, "Addin Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// Thin wrapper over the Win32 import: nonzero means the current directory changed, and 0 means
	/// it did not.
	/// </summary>
	internal static unsafe int SetCurrentDirectory(char* lpPathName)
	{
		return SetCurrentDirectoryW(lpPathName);
	}

	/// <summary>
	/// Calls aiu with both pointers and returns target, so the result can be used like the left
	/// side of an assignment and chained.
	/// </summary>
	internal static unsafe LinearGroupInfo* AssignLinearGroupInfo(LinearGroupInfo* target, LinearGroupInfo* other)
	{
		aiu(target, other);
		return target;
	}

	/// <summary>
	/// HRESULTs signal failure with the top bit, which makes them negative when read as int. For
	/// example, 0x80004005 read as int is negative and raises, while 0 and 1 both pass as success.
	/// </summary>
	internal static void ThrowIfFailed(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	internal static unsafe _variant_t* CopyVariant(_variant_t* target, _variant_t* source)
	{
		// The _variant_t pointers are cast to tagVARIANT because _variant_t wraps a VARIANT with
		// the same layout. Initializing target first gives VariantCopy an empty destination to
		// clear before it copies.
		VariantInit((tagVARIANT*)target);
		int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)source);
		// Only a negative HRESULT raises; any nonnegative result returns target holding a copy of
		// source, so callers can use the returned pointer directly.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return target;
	}

	/// <summary>
	/// Runs att on the object, then frees its storage through delete only when bit 0 of flags is
	/// set. Flags 1 cleans up and frees; flags 0 only cleans up and leaves the storage to its
	/// owner. After a call with bit 0 set, the returned pointer must not be dereferenced.
	/// </summary>
	internal static unsafe void* ReleasePatternConverter(PatternConverter* converter, uint flags)
	{
		att(converter);
		if ((flags & 1u) != 0u)
		{
			delete(converter);
		}
		return converter;
	}

	/// <summary>
	/// Uses the same pattern as ReleasePatternConverter, with app as the cleanup step. For example,
	/// flags 3 has bit 0 set and frees the storage, while flags 2 does not.
	/// </summary>
	internal static unsafe void* ReleaseAddItemInfo(AddItemInfo* info, uint flags)
	{
		app(info);
		if ((flags & 1u) != 0u)
		{
			delete(info);
		}
		return info;
	}

	/// <summary>
	/// Returns the pointer last passed to SetCurrentViewer; the slot is a single static shared by
	/// all threads, not a per-thread value.
	/// </summary>
	internal static unsafe QuickTakeoff* CurrentViewer()
	{
		return viewer;
	}

	/// <summary>
	/// Overwrites the shared viewer slot; the previous pointer is dropped without any release call.
	/// </summary>
	internal static unsafe void SetCurrentViewer(QuickTakeoff* qTakeoff)
	{
		viewer = qTakeoff;
	}

	/// <summary>
	/// Forwards to ako and returns the int pointer it gives back; which is passed on unchanged,
	/// with no range check here.
	/// </summary>
	internal static unsafe int* GetIndexedInt(OpaqueRecord39* record, int which)
	{
		return ako(record, which);
	}

	internal static unsafe void DisposeAz(OpaqueRecord39* record)
	{
		akn(record);
	}

	/// <summary>
	/// Each of these wrappers forwards to one native routine; the ones that take a block pass 0 as
	/// the extra argument that routine takes.
	/// </summary>
	internal static unsafe void DisposeAx(NativeBlock139* block)
	{
		alv(block, 0);
	}

	internal static unsafe void DisposeAv(NativeBlock038* block)
	{
		ala(block, 0);
	}

	/// <summary>
	/// Passes index through unchanged with a fixed 0 third argument; any bounds checking on index
	/// is left to aky.
	/// </summary>
	internal static unsafe ItemStruct* GetItemAtIndex(NativeBlock038* block, int index)
	{
		return aky(block, index, 0);
	}

	internal static unsafe void DisposeCb(NativeBlock107* block)
	{
		ama(block, 0);
	}

	internal static unsafe void DisposeCe(NativeBlock053* block)
	{
		amc(block, 0);
	}

	internal static unsafe void ReleaseNativeBlock053(NativeBlock053* block)
	{
		amb(block, 0);
	}

	internal static unsafe void DisposeJl(OpaqueRecord13* record)
	{
		ame(record);
	}

	internal static unsafe void ReleaseNativeBlock038(NativeBlock038* block)
	{
		alx(block, 0);
	}

	internal static unsafe void ReleaseNativeBlock139(NativeBlock139* block)
	{
		aml(block, 0);
	}

	internal static unsafe void ReleaseNativeBlock107(NativeBlock107* block)
	{
		alz(block, 0);
	}

	/// <summary>
	/// uint.MaxValue marks that no DllMain reason has been recorded; any other value counts as a
	/// recorded reason.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDllMainReason()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// 1 is the DLL_PROCESS_ATTACH reason code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeProcessAttach()
	{
		return __native_dllmain_reason == 1u;
	}

	/// <summary>
	/// 0 is the DLL_PROCESS_DETACH reason code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeProcessDetach()
	{
		return __native_dllmain_reason == 0u;
	}

	/// <summary>
	/// True when no reason is recorded, or when the reason is neither attach nor detach, such as 2
	/// for DLL_THREAD_ATTACH; for 0 or 1 it returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsOutsideNativeAttachDetach()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	/// <summary>
	/// Throws rather than returning, and keeps both failures: innerException is the one that made
	/// the load fail, and nestedException is the one raised while cleaning up after it.
	/// </summary>
	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Both overloads always throw; the second keeps the causing exception as the inner exception
	/// of the ModuleLoadException.
	/// </summary>
	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to the module uninitializer; RegisterUnloadEvents uses it to hook
	/// OnUnloadEvent.
	/// </summary>
	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns 0 for any cookie and does not read it.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe int IgnoreCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldInitializeNative()
	{
		// Native initialization is wanted when the first condition holds and aek is not yet set,
		// or when the second holds, NativeInitialized is not set and native startup has not begun.
		return (amx() && !aek) || (amy() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsModuleInitialized()
	{
		return ModuleInitialized;
	}

	/// <summary>
	/// With UnloadEventCount at 0, OnUnloadEvent returns at its first test and runs no exit work.
	/// </summary>
	internal static void ResetUnloadEventCount()
	{
		UnloadEventCount = 0;
	}

	/// <summary>
	/// Zeroing the signal re-arms OnUnloadEvent: the next Interlocked.Exchange sees 0 and lets one
	/// caller through again.
	/// </summary>
	internal static void ResetUnloadEventSignal()
	{
		UnloadEventSignal = 0;
	}

	internal static void ResetShutdownRequested()
	{
		ShutdownRequested = false;
	}

	/// <summary>
	/// Each progress reset writes Uninitialized to its own field only; the other three progress
	/// fields keep their values.
	/// </summary>
	internal static void ResetPrimaryProgress()
	{
		PrimaryProgress = Progress.State.Uninitialized;
	}

	internal static void ResetTertiaryProgress()
	{
		TertiaryProgress = Progress.State.Uninitialized;
	}

	internal static void ResetFinalProgress()
	{
		FinalProgress = Progress.State.Uninitialized;
	}

	internal static void ResetSecondaryProgress()
	{
		SecondaryProgress = Progress.State.Uninitialized;
	}

	/// <summary>
	/// Stores this step's message in the handle slot before calling anb, so if anb throws, a later
	/// GetGcHandleTarget read names the default-domain step. The slot must already hold a handle
	/// from AllocateGcHandle, because SetGcHandleTarget reads it back.
	/// </summary>
	[SecurityCritical]
	internal static unsafe void RunDefaultDomainInitialization(LanguageSupport* support)
	{
		SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		anb();
	}

	/// <summary>
	/// Follows the same message-first order: if registering OnUnloadEvent throws, the slot already
	/// describes the unload-event step.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void RegisterUnloadEvents(LanguageSupport* support)
	{
		SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new EventHandler(OnUnloadEvent));
	}

	/// <summary>
	/// Calls the app exit callback with no guard of its own; OnUnloadEvent and ReleaseFailedLoad
	/// decide when it runs.
	/// </summary>
	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Ignores the cookie and always returns 0. The exit callback runs first, and NativeInitialized
	/// is cleared last whether or not C runtime exit ran.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int RunNativeExit(void* cookie)
	{
		_exit_callback();
		// Clearing aek lets the first branch of the test in ShouldInitializeNative succeed again
		// on a later call.
		aek = false;
		// _cexit and the startup-state reset run only when NativeRuntimeStarted is set, and it is
		// cleared right after, so a second call does not run C runtime exit again.
		if (NativeRuntimeStarted)
		{
			_cexit();
			// Putting the startup state back to uninitialized, together with clearing
			// NativeInitialized below, lets the second branch of ShouldInitializeNative pass again
			// when amy returns true.
			__native_startup_state = __enative_startup_state.__uninitialized;
			NativeRuntimeStarted = false;
		}
		NativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the ReliabilityContract mark this handler to be prepared ahead of time,
	/// so that it can run during unload.
	/// </summary>
	[PrePrepareMethod]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnUnloadEvent(object source, EventArgs arguments)
	{
		// Both tests must pass: UnloadEventCount must be nonzero, and this caller must be the one
		// that flips the signal from 0 to 1. If two unload events arrive, the first exchange
		// returns 0 and runs, and the second returns 1 and is skipped. With a count of 2, the
		// first call that passes moves LoadedDomainCount to 1 and runs only the exit callback; a
		// later call that passes moves it to 0 and also calls ant.
		if (UnloadEventCount != 0 && Interlocked.Exchange(ref UnloadEventSignal, 1) == 0)
		{
			// Interlocked.Decrement returns the new count, so only the call that brings
			// LoadedDomainCount from 1 to 0 sees lastDomain true. The test is taken before the exit callback runs so the
			// result cannot be affected by work that callback does.
			bool lastDomain = Interlocked.Decrement(ref LoadedDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				// The final teardown runs only when no other loaded domain still holds a count in
				// LoadedDomainCount.
				ant();
			}
		}
	}

	/// <summary>
	/// LoadNativeModule calls this from its catch block once a count has been taken. Any exception
	/// from the exit callback or ant is wrapped together with the original load failure through
	/// ThrowNestedLoadException, so neither failure is lost.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void ReleaseFailedLoad(LanguageSupport* support, Exception innerException)
	{
		try
		{
			// Undoes the increment made in LoadNativeModule so a failed load does not leave
			// LoadedDomainCount counting a domain that never finished loading; the same last-domain rule as
			// OnUnloadEvent applies.
			bool lastDomain = Interlocked.Decrement(ref LoadedDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				ant();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedLoadException(innerException, nestedException);
		}
	}

	/// <summary>
	/// Puts a fresh GC handle with no target into the slot at the start of support and returns
	/// support for chaining; FreeLanguageHandle must be called later to release that handle.
	/// </summary>
	[SecurityCritical]
	internal static unsafe LanguageSupport* AllocateLanguageHandle(LanguageSupport* support)
	{
		AllocateGcHandle((GcHandleSlot*)support);
		return support;
	}

	[SecurityCritical]
	internal static unsafe void FreeLanguageHandle(LanguageSupport* support)
	{
		FreeGcHandle((GcHandleSlot*)support);
	}

	/// <summary>
	/// Every exception that escapes the body ends in ThrowModuleLoadException, so this method
	/// either finishes loading or throws ModuleLoadException; it never returns normally after a
	/// failure.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void LoadNativeModule(LanguageSupport* support)
	{
		// Records whether LoadedDomainCount was incremented, so the catch block releases the count
		// only when it was actually taken.
		bool counted = false;
		// PrepareConstrainedRegions marks the following try, so the runtime prepares its catch and
		// finally code before the risky work starts.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The empty try exists for its finally. Finally code in a constrained region is not
			// interrupted by a thread abort, so the increment and the counted flag are set
			// together or not at all.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref LoadedDomainCount);
				counted = true;
			}
			// Runs after the domain has been counted; if anq throws, the catch below finds counted
			// set and gives the count back.
			anq(support);
		}
		catch (Exception exception)
		{
			if (counted)
			{
				ReleaseFailedLoad(support, exception);
			}
			// The message is read from the slot as it stands when the failure is caught. It is the
			// generic load text stored above, unless a later step replaced it, as
			// RunDefaultDomainInitialization and RegisterUnloadEvents do with their own texts.
			ThrowModuleLoadException(GetGcHandleTarget((GcHandleSlot*)support), exception);
		}
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe GcHandleSlot* AllocateGcHandle(GcHandleSlot* handle)
	{
		// GCHandle.Alloc with null makes a normal handle with no target yet. Its IntPtr form is
		// written into the first pointer-sized field of the slot, where SetGcHandleTarget,
		// GetGcHandleTarget and FreeGcHandle all read it back.
		IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(void**)handle = pointer.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the handle and nulls the slot so the freed value is not reused. The slot must hold a
	/// live handle: a second call would read null, and GCHandle.FromIntPtr throws
	/// InvalidOperationException for a zero pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGcHandle(GcHandleSlot* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
		gcHandle.Free();
		*(void**)handle = null;
	}

	/// <summary>
	/// Replaces the handle's target with text and returns the same slot; the previous string is no
	/// longer referenced through the handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe GcHandleSlot* SetGcHandleTarget(GcHandleSlot* handle, string text)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
		gcHandle.Target = text;
		return handle;
	}

	/// <summary>
	/// Returns the string stored last, or null when the handle has no target yet, because a null
	/// target casts to a null string.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe string GetGcHandleTarget(GcHandleSlot* handle)
	{
		GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
		return (string)gcHandle.Target;
	}

	/// <summary>
	/// Returns null when storedValueHandle is null; otherwise the result is built from the stored
	/// handle pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ValueType GetModuleValue()
	{
		if (storedValueHandle != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(storedValueHandle));
		}
		return null;
	}

	/// <summary>
	/// storedValueHandle is cleared before aof runs, so GetModuleValue returns null until a new
	/// handle is stored there.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void SetModuleValue(object value)
	{
		storedValueHandle = null;
		aof(value);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasModuleValue()
	{
		return aog() != null;
	}

	/// <summary>
	/// On the first entry, when no module value exists, this creates one and starts the depth at 0
	/// before the increment. For example, two enters give a depth of 2; one exit brings it to 1,
	/// and the next brings it to 0, which calls aoh.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterModuleLock()
	{
		if (!HasModuleValue())
		{
			SetModuleValue(new object());
			lockDepth = 0;
		}
		lockDepth = lockDepth + 1;
	}

	/// <summary>
	/// aoh runs only when the depth lands exactly on 0; an exit with no matching enter takes the
	/// depth to -1, and aoh is not called.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitModuleLock()
	{
		lockDepth = lockDepth - 1;
		if (lockDepth == 0)
		{
			aoh();
		}
	}

	/// <summary>
	/// Locks the object that aog returns, which must be non-null because Monitor.Enter throws
	/// ArgumentNullException for null; TryEnterModuleLock checks HasModuleValue first, which keeps
	/// null out of this call.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void MonitorEnterModule()
	{
		Monitor.Enter(aog());
	}

	/// <summary>
	/// Must run on the thread that entered the monitor, because Monitor.Exit from another thread
	/// throws SynchronizationLockException. Monitor is reentrant, so each Enter needs its own Exit.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void MonitorExitModule()
	{
		Monitor.Exit(aog());
	}

	/// <summary>
	/// Enters the monitor only when a module value exists; the returned flag tells the caller
	/// whether a matching TryExitModuleLock or MonitorExitModule is owed.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterModuleLock()
	{
		bool entered = false;
		if (HasModuleValue())
		{
			MonitorEnterModule();
			entered = true;
		}
		return entered;
	}

	/// <summary>
	/// Mirrors TryEnterModuleLock: exits only when the module value exists, and reports whether it
	/// did.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitModuleLock()
	{
		bool exited = false;
		if (HasModuleValue())
		{
			MonitorExitModule();
			exited = true;
		}
		return exited;
	}

	/// <summary>
	/// EnterModuleLock creates the module value when it is missing, so the result reports whether
	/// aog returns non-null after that; the depth rises by one on every call, whatever the result.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireModuleLock()
	{
		EnterModuleLock();
		return HasModuleValue();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseModuleLock()
	{
		ExitModuleLock();
	}

	/// <summary>
	/// Returns 1 when the list was set up and 0 when AcquireModuleLock reported no module value.
	/// Marshal.AllocHGlobal throws OutOfMemoryException rather than returning null, so the encoded
	/// pointer below always refers to a real block.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe int _initatexit_m()
	{
		int result = 0;
		if (AcquireModuleLock())
		{
			// 256 bytes holds 32 entries of 8-byte function pointers on a 64-bit process (32 x 8 =
			// 256), which matches the size of 32 stored in __exit_list_size_m.
			IntPtr block = Marshal.AllocHGlobal(256);
			// The block address is stored only in encoded form; the end pointer copies the encoded
			// begin, so begin equal to end reads as an empty list.
			__onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32ul;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Performs the same setup as _initatexit_m but writes the _app_domain fields: a 256-byte
	/// block, an empty list with end equal to begin, and a capacity of 32 entries.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		if (AcquireModuleLock())
		{
			IntPtr block = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		return 1;
	}

	/// <summary>
	/// Gives the handle of the module that contains the ThisModule type; ResolveMethodPointer uses
	/// it to look up method tokens.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer argument carries a metadata token rather than an address, and the cast through
	/// long to int keeps its low 32 bits. For example, 0x06000012 has top byte 0x06, the method
	/// definition table, and names row 0x12. ResolveMethodHandle maps the token to a method in this
	/// module, and GetFunctionPointer gives that method's callable entry address.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle module = GetThisModuleHandle();
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)(long)methodToken);
		IntPtr functionPointer = method.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}

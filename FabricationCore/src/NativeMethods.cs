/*
 * Declares, without managed bodies, the Module1 statics and functions that belong to the native
 * half. Each static is pinned with FixedAddressValueType, so native and managed code share one
 * storage location. Each extern is marked Unmanaged, so its body is native code and calling it
 * crosses into native code with the arguments exactly as declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using CrtImplementationDetails;

/// <summary>
/// What the managed half reads from its native half and that Module1.cs does not declare: the
/// module's static fields and the native functions it calls.
/// </summary>
internal static partial class Module1
{
	/// <summary>
	/// The viewer stored by SetCurrentViewer.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe QuickTakeoff* viewer;

	/// <summary>
	/// FixedAddressValueType keeps each static below at one address for its whole lifetime, so a
	/// pointer to it that native code holds stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason;

	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	[FixedAddressValueType]
	internal static bool aek;

	[FixedAddressValueType]
	internal static bool ModuleInitialized;

	[FixedAddressValueType]
	internal static bool NativeInitialized;

	[FixedAddressValueType]
	internal static bool NativeRuntimeStarted;

	[FixedAddressValueType]
	internal static int LoadedDomainCount;

	/// <summary>
	/// Together with the begin and end pointers below, this describes a table of parameterless
	/// function pointers; the two pointers bound the table in memory.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_m;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_m;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// Every extern here carries these attributes. PreserveSig leaves the signature as declared,
	/// with no HRESULT-to-exception rewriting. SuppressUnmanagedCodeSecurity drops the security
	/// stack walk that would otherwise run on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void akn(OpaqueRecord39 * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int * ako(OpaqueRecord39 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ItemStruct * aky(NativeBlock038 * p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ala(NativeBlock038 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void alv(NativeBlock139 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void alx(NativeBlock038 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void alz(NativeBlock107 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ama(NativeBlock107 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void amb(NativeBlock053 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void amc(NativeBlock053 * p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ame(OpaqueRecord13 * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aml(NativeBlock139 * p0, int p1);

	/// <summary>
	/// MarshalAs U1 reads the result as a single byte: 0 becomes false and any other byte value,
	/// such as 1, becomes true. amy below is read the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool amx();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool amy();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void anb();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void anq(LanguageSupport * p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ant();

	/// <summary>
	/// aof takes and aog returns a managed reference typed only as object, so callers must cast
	/// what aog gives back.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void aof(object p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern object aog();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void aoh();

	/// <summary>
	/// aiu returns nothing, so any result reaches the caller only through the memory behind its two
	/// pointers or through shared state.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void aiu(LinearGroupInfo * p0, LinearGroupInfo * p1);
}

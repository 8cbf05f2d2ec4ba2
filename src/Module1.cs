#pragma warning disable 626

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static int at one address for the field's whole lifetime,
	/// so a pointer taken to it, for example one handed to native code, stays valid because the GC
	/// will not move it.
	/// </summary>
	[FixedAddressValueType]
	internal static int ProgressCounter;

	/// <summary>
	/// Holds a Reporting.Progress.State directly in the field. Its fixed address means code holding
	/// a pointer to it reads the live value, not a relocated copy.
	/// </summary>
	[FixedAddressValueType]
	internal static global::Reporting.Progress.State CurrentProgress;

	/// <summary>
	/// Starts as false, the default for a static bool, until some member assigns it. Its address is
	/// pinned like the other fields here.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsCancelled;

	/// <summary>
	/// Another fixed-address progress slot, separate from CurrentProgress. Writing one of the State
	/// fields does not change the others.
	/// </summary>
	[FixedAddressValueType]
	internal static global::Reporting.Progress.State PreviousProgress;

	/// <summary>
	/// Starts at zero like any static int. Its address stays fixed, so native code given a pointer
	/// can update the count in place.
	/// </summary>
	[FixedAddressValueType]
	internal static int RetryCount;

	/// <summary>
	/// Fixed-address State slot, independent of the current, previous and final slots.
	/// </summary>
	[FixedAddressValueType]
	internal static global::Reporting.Progress.State NextProgress;

	/// <summary>
	/// Fixed-address State slot. It holds the type's default value until something assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static global::Reporting.Progress.State FinalProgress;

	/// <summary>
	/// Unsigned count that starts at zero. If it is decremented below zero it wraps to 4294967295
	/// instead of going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Points at slots that each hold a parameterless, void-returning function pointer. A plain
	/// delegate*&lt;void&gt; uses the managed calling convention, so the targets are managed static
	/// methods. The field is null until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Same slot type as the field above and also null until assigned. The fixed address covers
	/// only this field, not the slots it points to.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped native pointer, null until assigned. FixedAddressValueType pins where the pointer
	/// itself is stored, not the memory it refers to.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* FiberHandle;

	/// <summary>
	/// Plain int with a fixed address. It starts at zero.
	/// </summary>
	[FixedAddressValueType]
	internal static int FiberIndex;

	/// <summary>
	/// Has no DllImport. MethodImplOptions.Unmanaged marks the body as native code, and PreserveSig
	/// keeps the signature exactly as written instead of turning a returned HRESULT into an
	/// exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Cdecl means the caller pops the int argument after the call. SetLastError=true makes the
	/// runtime save the thread's last error when the call returns, to be read with
	/// Marshal.GetLastWin32Error before another such call overwrites it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int code);

	/// <summary>
	/// SuppressUnmanagedCodeSecurity makes .NET Framework skip the unmanaged-code permission stack
	/// walk on each call. .NET Core and later ignore the attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// StdCall means the callee cleans the stack. The parameter is uint, so passing an int needs a
	/// cast, and (uint)-1 arrives as 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.StdCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint milliseconds);

	/// <summary>
	/// DllImport's default CharSet is Ansi, so the managed string is copied into a temporary
	/// null-terminated ANSI buffer for this call only. Characters with no ANSI mapping may be
	/// replaced.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void ModuleLoadFailure(string message, Exception inner);

	/// <summary>
	/// Overload chosen when only a message is passed; C# picks between the two by argument count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void ModuleLoadFailure(string message);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void ModuleInitialize();

	/// <summary>
	/// Both parameters have the same type, so swapping inner and nested still compiles. The order
	/// at the call site has to be kept by hand.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void NestedModuleLoadFailure(Exception inner, Exception nested);

	/// <summary>
	/// A delegate argument is turned into a native-callable function pointer that stays valid only
	/// while the delegate stays reachable from managed code. The caller must keep a reference for
	/// as long as native code may invoke it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler handler);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	/// <summary>
	/// On x86, ThisCall passes the first pointer in ECX and the callee cleans the rest of the
	/// stack. On x64 and ARM64 the CallingConvention setting is ignored and the platform's single
	/// convention applies.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.locale.facet* FacetRelease(std.locale.facet* facet);

	/// <summary>
	/// Overload resolution picks among the three HandleConstruct forms by argument type: a Handle*
	/// source selects this one, an sbyte* selects the text form, and self alone selects the
	/// one-argument form. Passing the literal null as the second argument is ambiguous between
	/// Handle* and sbyte* and does not compile without a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleConstruct(Handle* self, Handle* source);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HandleDestroy(Handle* self);

	/// <summary>
	/// Returns a raw sbyte*. Turning it into a managed string, for example with new string(ptr),
	/// reads bytes up to the first zero byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* HandleCString(Handle* self);

	/// <summary>
	/// The @ prefix is required because new is a C# keyword. The size is a uint byte count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* @new(uint size);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void* memory);

	/// <summary>
	/// Releases memory through Marshal.FreeHGlobal, which pairs with Marshal.AllocHGlobal as used
	/// by AllocateMemory. Per the Marshal documentation, a null pointer becomes IntPtr.Zero and the
	/// call does nothing.
	/// </summary>
	public unsafe static void FreeMemory(void* memory) => Marshal.FreeHGlobal((IntPtr)memory);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void LockSection(int section);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void UnlockSection(int section);

	/// <summary>
	/// First of three ExceptionConstruct overloads. They are told apart by the second argument:
	/// another std.exception*, nothing, or an sbyte**.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* self, std.exception* source);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ExceptionDestroy(std.exception* self);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void abort();

	/// <summary>
	/// _encode_pointer, _decode_pointer and _encoded_null all trade plain void* values. The
	/// compiler cannot tell an encoded pointer from a raw one, so callers must track which is which
	/// themselves.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	/// <summary>
	/// Takes a pointer to an _EXCEPTION_POINTERS structure and returns an int. The struct is passed
	/// by address, so nothing is copied or marshalled.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	/// <summary>
	/// The result is a uint, so arithmetic on it stays unsigned. For a length of 0, TextLength(p) -
	/// 1 wraps to 4294967295 in an unchecked context instead of giving -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint TextLength(sbyte* text);

	/// <summary>
	/// The default bool marshalling is a 4-byte Win32 BOOL. The U1 return attribute reads a single
	/// byte instead, where 0 becomes false and any other value becomes true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool CompareValues(int* left, int* right);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern int QueryState();

	/// <summary>
	/// Returns a one-byte bool like CompareValues. It takes the std.ios_base* directly, not the
	/// StdStream* used by the write calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool StreamFailed(std.ios_base* stream);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamFlags(std.ios_base* stream);

	/// <summary>
	/// With one argument it selects this overload; adding an int selects the two-parameter form
	/// below. C# chooses by argument count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamPrecision(std.ios_base* stream);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamPrecision(std.ios_base* stream, int precision);

	/// <summary>
	/// Returns a StdStream* of the same type it takes, so calls can be nested, as in
	/// StreamEndLine(StreamWrite(s, 1.5)).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamEndLine(StdStream* stream);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleConstruct(Handle* self);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleConstruct(Handle* self, sbyte* text);

	/// <summary>
	/// HandleAssign has two forms, resolved by whether the second argument is a Handle* or an
	/// sbyte*. Both return a Handle*, so they can be chained like the construct calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleAssign(Handle* self, Handle* source);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleAssign(Handle* self, sbyte* text);

	/// <summary>
	/// offset and count are uint, so an int variable needs an explicit cast. A negative int cast
	/// this way becomes a very large value, for example (uint)-2 gives 4294967294.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleErase(Handle* self, uint offset, uint count);

	/// <summary>
	/// Takes a uint position and count plus the replacement as another Handle*. Nothing stops self
	/// and replacement from being the same pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleReplace(Handle* self, uint offset, uint count, Handle* replacement);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* HandleCharAt(Handle* self, uint index);

	/// <summary>
	/// Length comes back as uint, so comparing it with a signed int promotes both operands to long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HandleLength(Handle* self);

	/// <summary>
	/// character is sbyte, and C# has no implicit conversion from char, so 'a' must be written
	/// (sbyte)'a'. A char variable holding 233 casts, unchecked, to -23.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HandleFind(Handle* self, sbyte character, uint offset);

	/// <summary>
	/// The text argument is a raw sbyte*. The search position is a uint, like the other Handle
	/// search calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HandleFindLast(Handle* self, sbyte* text, uint offset);

	/// <summary>
	/// The reraise flag is marshalled as one byte because of U1, so true arrives as 1 and false as
	/// 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StreamSetState(StreamBuffer* stream, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

	/// <summary>
	/// Maps a StreamBuffer* to the StreamState* that StatePutChar, StatePutChars, StateLock and
	/// StateUnlock take. This is the typed step that links the buffer-level calls to the
	/// state-level ones.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StreamState* StreamGetState(StreamBuffer* stream);

	/// <summary>
	/// C# picks between the double and int StreamWrite overloads from the static type of the value.
	/// StreamWrite(s, 5) binds to int, but StreamWrite(s, 5L) binds to double, because long
	/// converts implicitly to double and not to int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamWrite(StdStream* stream, double value);

	/// <summary>
	/// Takes and returns a StdStream*, so it can wrap a StreamWrite call in one expression.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamFlush(StdStream* stream);

	/// <summary>
	/// Writes through a StreamState* and returns an int. The sbyte parameter has the same
	/// char-to-sbyte casting rule as HandleFind.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StatePutChar(StreamState* state, sbyte character);

	/// <summary>
	/// StateLock and StateUnlock take the same pointer type, so the compiler cannot check that they
	/// are called in matching pairs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StateLock(StreamState* state);

	/// <summary>
	/// Returns an sbyte, which holds only values from -128 to 127.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte StreamFill(StreamBuffer* stream);

	/// <summary>
	/// Both pointers have the same type. The source is read from and self is written to, as the
	/// signature order shows.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdIterator* IteratorCopy(StdIterator* self, StdIterator* source);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StateUnlock(StreamState* state);

	/// <summary>
	/// Takes a StreamBuffer* and returns a StdStream*, the reverse direction of StreamGetState's
	/// buffer-to-state step.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamTie(StreamBuffer* stream);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void StreamFinish(StdStream* stream);

	/// <summary>
	/// count is an int, so a length from TextLength or HandleLength (uint) needs an explicit cast
	/// before it can be passed here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StatePutChars(StreamState* state, sbyte* text, int count);

	/// <summary>
	/// Returns a raw sbyte* from the exception object. Reading it after ExceptionDestroy on the
	/// same object is not covered by anything here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* ExceptionMessage(std.exception* self);

	/// <summary>
	/// Takes no arguments and returns a one-byte bool through U1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool HasUncaughtException();

	/// <summary>
	/// Declared Cdecl rather than ThisCall, so both Handle pointers are ordinary arguments and
	/// neither is treated as this.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HandlesEqual(Handle* left, Handle* right);

	/// <summary>
	/// Cdecl, like HandlesEqual. It returns the StdStream* so it can be nested inside StreamEndLine
	/// or StreamFlush.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamWriteHandle(StdStream* stream, Handle* value);

	/// <summary>
	/// The caller owns the buffer and supplies its size as maxLength. The compiler cannot check
	/// that maxLength matches the buffer's real size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* _getcwd(sbyte* buffer, int maxLength);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// This group of exception helpers takes untyped void* pointers, so any pointer compiles and
	/// the argument order is checked only by position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	/// <summary>
	/// Four arguments, all but adjectives untyped pointers. Swapping type and buildObject still
	/// compiles.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

	/// <summary>
	/// StdCall, unlike the Cdecl helpers above. The throw info is the only typed pointer among the
	/// exception helpers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.StdCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

	/// <summary>
	/// Forwards to Math.Sqrt, so Sqrt(16) is 4, a negative input such as -4 yields NaN, and
	/// positive infinity stays infinity.
	/// </summary>
	public unsafe static double sqrt(double value) => Math.Sqrt(value);

	/// <summary>
	/// double is blittable, so the argument and the result cross into native code without
	/// conversion.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double sin(double value);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double cos(double value);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* self);

	/// <summary>
	/// sbyte** expects the address of an sbyte* variable, so the call passes &amp;message, not
	/// message itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception* ExceptionConstruct(std.exception* self, sbyte** message);

	/// <summary>
	/// Both sizes are uint and the result is an int status. Passing a negative int size requires a
	/// cast that turns it into a large unsigned value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int memmove_s(void* destination, uint destinationSize, void* source, uint count);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FileBufferDestroy(StdFileBuffer* self);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideStreamDestroy(StdWideStream* self);

	/// <summary>
	/// Takes raw text like the sbyte* forms of HandleAssign. Both return the Handle* they were
	/// given.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleSetText(Handle* self, sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HandleTidy(Handle* self);

	/// <summary>
	/// HandleData and HandleCString have the same signature, so the compiler cannot stop one from
	/// being used in place of the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* HandleData(Handle* self);

	/// <summary>
	/// HandleFind has three forms for a single sbyte, an sbyte* and a Handle*, all searching from a
	/// uint offset.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HandleFind(Handle* self, sbyte* text, uint offset);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdStream* StreamWrite(StdStream* stream, int value);

	/// <summary>
	/// The count is a signed int, unlike the uint counts in the Handle calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdCharTraits* CharTraitsConstruct(StdCharTraits* self, sbyte* text, int count);

	/// <summary>
	/// mode, protection and flags are all int, so passing them in the wrong order still compiles.
	/// The same holds for WideStreamOpen.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdFileBuffer* FileBufferOpen(StdFileBuffer* self, sbyte* fileName, int mode, int protection, int flags);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FileBufferClose(StdFileBuffer* self);

	/// <summary>
	/// Has the same parameter shape as FileBufferOpen but takes a StdWideStream*, so the two cannot
	/// be swapped by mistake.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdWideStream* WideStreamOpen(StdWideStream* self, sbyte* fileName, int mode, int protection, int flags);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void WideStreamClose(StdWideStream* self);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void exit(int code);

	/// <summary>
	/// Takes five sbyte* arguments. The four after path are buffers the caller provides, and the
	/// compiler cannot check their sizes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _splitpath(sbyte* path, sbyte* drive, sbyte* directory, sbyte* fileName, sbyte* extension);

	/// <summary>
	/// HandlesDiffer takes either a Handle* or an sbyte* on the right, chosen at compile time by
	/// the argument's type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HandlesDiffer(Handle* left, Handle* right);

	/// <summary>
	/// Cdecl comparison returning a one-byte bool, with both operands passed as plain arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HandleLess(Handle* left, Handle* right);

	/// <summary>
	/// atof returns double and atoi returns int. Both take raw sbyte* text.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double atof(sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int atoi(sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HandlesDiffer(Handle* left, sbyte* right);

	/// <summary>
	/// Forwards to Math.Pow. For example Pow(2, 10) is 1024, and a negative base with a non-integer
	/// exponent, such as Pow(-8, 1.0/3), is NaN.
	/// </summary>
	public unsafe static double pow(double value, double exponent) => Math.Pow(value, exponent);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double acos(double value);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleAppendText(Handle* self, sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void LocaleDestroy(StdLocale* self);

	/// <summary>
	/// category and flags are both int, so swapping them still compiles.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern StdLocale* LocaleConstruct(StdLocale* self, int category, int flags);

	/// <summary>
	/// The caller passes a second Handle* for the result, and the call also returns a Handle*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* LocaleName(StdLocale* self, Handle* result);

	/// <summary>
	/// Native absolute value on a blittable double. Math.Abs is the managed alternative.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double fabs(double value);

	/// <summary>
	/// Casts size to int before calling Marshal.AllocHGlobal. In an unchecked context, a size above
	/// 2147483647 becomes negative; for example 3000000000 becomes -1294967296. AllocHGlobal throws
	/// OutOfMemoryException when it cannot allocate. Release the result with FreeMemory.
	/// </summary>
	public unsafe static void* AllocateMemory(uint size) => (void*)Marshal.AllocHGlobal((int)size);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double tan(double value);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double atan(double value);

	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern double asin(double value);

	/// <summary>
	/// Searches for another Handle from a uint offset. This is the third HandleFind overload,
	/// resolved by the pointer type of the second argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.ThisCall, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HandleFind(Handle* self, Handle* text, uint offset);

	/// <summary>
	/// Cdecl with result first, then the two operands. The right operand is raw sbyte* text rather
	/// than a Handle*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("<Unknown>", CallingConvention = CallingConvention.Cdecl, EntryPoint = "<Unknown>", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern Handle* HandleConcat(Handle* result, Handle* left, sbyte* right);
}

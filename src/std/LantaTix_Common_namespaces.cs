/*
 * Native-layout value types whose static members take raw pointers and forward copying and
 * releasing to routines on Module1.
 */
#pragma warning disable CS0825, CS8981
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;
namespace std;
/// <summary>
/// Handle is fixed at 28 bytes with sequential layout, so its size matches the native type it
/// mirrors.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct Handle {
	[SpecialName]
	public unsafe static void CopyFrom(Handle* e, Handle* t) => Module1.CopyHandle(e, t);

	[SpecialName]
	public unsafe static void Release(Handle* e) => Module1.ReleaseHandle(e);
}
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct DataBuffer {
	[SpecialName]
	public unsafe static void CopyFrom(DataBuffer* e, DataBuffer* t) => Module1.CopyDataBuffer(e, t);
}
#pragma warning restore CS0825, CS8981

#pragma warning disable CS8981
using System.Runtime.InteropServices;

/// <summary>
/// Native-style value types of the analysis model. They are handled through pointers, so their
/// layouts are the 32-bit ones the routines in Module1 count on: a node is 36 bytes, an element
/// 488, a load case 52.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 36)]
internal unsafe struct TNode
{
	public int Number;
	/// <summary>x, y and z in metres.</summary>
	public fixed double Coordinates[3];
	public int Restraints;
}

[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 488)]
internal struct TElement
{
	public TNode Start;
	public TNode End;
	public int Number;
}

[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 52)]
internal unsafe struct TLoadCase
{
	public int Number;
	public fixed double Factors[5];
}

internal struct TLoad
{
	public int LoadCase;
	public double Position;
	public double Value;
}

internal struct TPiece
{
	public int Number;
}

/// <summary>
/// The data pointer sits at offset 0 and the count at offset 4, as InitVector writes them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TVector
{
	public int Data;
	public int Count;
}

/// <summary>
/// A 12 by 12 matrix of doubles stored row by row.
/// </summary>
internal unsafe struct TMatrix
{
	public fixed double Values[144];
}

internal struct TStiffnessMatrix
{
	public TMatrix Matrix;
}

internal struct TRotationMatrix
{
	public TMatrix Matrix;
}

/// <summary>
/// A span between two supports: end nodes at 0 and 36, the greatest-deflection record at 104 and
/// the deflections at 136.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 168)]
internal struct TSpan
{
	[FieldOffset(0)] public TNode Start;
	[FieldOffset(36)] public TNode End;
	[FieldOffset(72)] public int Number;
	[FieldOffset(104)] public std.ProfileNs GreatestDeflection;
	[FieldOffset(136)] public std.DeflectionNs Deflections;
}

/// <summary>
/// A length between two braced points: end nodes at 0 and 36, then the result blocks from 84 on.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 276)]
internal struct TUnbracedSpan
{
	[FieldOffset(0)] public TNode Start;
	[FieldOffset(36)] public TNode End;
	[FieldOffset(72)] public int Number;
	[FieldOffset(84)] public std.ProfileCombinationList ProfileCombinations;
	[FieldOffset(116)] public std.AcceptableProfileSet AcceptableProfiles;
	[FieldOffset(148)] public std.NominalMomentSet NominalMoments;
	[FieldOffset(180)] public std.CombinationList Combinations;
	[FieldOffset(212)] public std.XCoordDesignMomentSet DesignMoments;
	[FieldOffset(244)] public std.ProfilesCombinationList ProfilesCombinations;
}

internal struct StdStream { }
internal struct StreamState { }
internal struct StreamBuffer { }
internal struct StdWideStream { }
internal struct StdLocale { }
internal struct StdFileBuffer { }
internal struct StdIterator { }
internal struct StdCharTraits { }
internal struct _s__ThrowInfo { }

internal unsafe struct _EXCEPTION_POINTERS
{
	public void* ExceptionRecord;
	public void* ContextRecord;
}

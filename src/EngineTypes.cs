using System.Runtime.InteropServices;

/// <summary>
/// The calculation's data, held by Form1 through pointers and allocated with
/// Module1.AllocateMemory. Each list is a count and a block of records.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct TProfile
{
	/// <summary>'C' or 'Z'.</summary>
	public char Type;
	/// <summary>As in the catalogue, e.g. 200x75x20x2,30.</summary>
	public fixed char Designation[24];
	/// <summary>Web, flange, lip and thickness in mm.</summary>
	public double Depth, Width, Lip, Thickness;
	/// <summary>Area in m², Ix and Iy in m⁴, Sx in m³, mass in kg/m.</summary>
	public double Area, Ix, Sx, Iy, KgPerMeter;
}

internal unsafe struct ProfileList { public int Count; public TProfile* Items; }

/// <summary>The catalogue's depths in mm, smallest first.</summary>
internal unsafe struct ProfileDepthList { public int Count; public double* Depths; }

/// <summary>Factors of CP, SC, UT, VS and VP (own weight goes with CP); Suction marks 0,6CP+VS.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct TCombination
{
	public fixed char Name[24];
	public fixed double Factors[5];
	public int Suction;
}

internal unsafe struct CombinationVector { public int Count; public TCombination* Items; }

/// <summary>
/// One profile checked against one purlin: the governing bending check (demand and allowable
/// moment in kN·m, their ratio, the combination and span) and the greatest deflection against
/// its limit (mm).
/// </summary>
internal struct TCheck
{
	public int Passes;
	public double BendingRatio, Moment, AllowableMoment;
	public int BendingCombination, BendingSpan;
	public double Deflection, DeflectionLimit;
	public int DeflectionCombination, DeflectionSpan;
}

/// <summary>
/// One purlin (grid row): its spans and unbraced lengths and, for every catalogue profile, its
/// check.
/// </summary>
internal unsafe struct TAnalysis
{
	public int Row;
	public int Group;
	public double TotalLength;
	public int SpanCount;
	public TSpan* Spans;
	public TUnbracedSpan* UnbracedSpans;
	public TCheck* Checks;
}

internal unsafe struct AnalysisList { public int Count; public TAnalysis* Items; }

/// <summary>Rows sharing a group name get one profile; Profile is its index, or -1.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct TGroup
{
	public fixed char Name[24];
	public char Type;
	public int Profile;
}

internal unsafe struct GroupList { public int Count; public TGroup* Items; }

/// <summary>
/// For each group and each catalogue depth, the lightest profile that passes the group, or -1:
/// Profiles[group * Depths + depth].
/// </summary>
internal unsafe struct DepthRecordList { public int Count; public int Depths; public int* Profiles; }

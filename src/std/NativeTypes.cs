/*
 * Declares value types whose memory layout is fixed so that pointer code can read through them:
 * empty marker structs, eight-byte iterators made of a container word and a pointer word,
 * fixed-size vector headers, node layouts that put a name-and-number value after the link words,
 * and 32-byte result records. None of them has behaviour, so changing a field order, an offset or
 * a Size changes what every pointer read through these types sees. CS8981 is silenced because C#
 * warns on type names made only of lower-case ASCII letters.
 */
#pragma warning disable CS8981
using System.Runtime.InteropServices;
namespace std;

/// <summary>
/// Empty structs with no fields; they differ only by type.
/// </summary>
internal struct random_access_iterator_tag { }
internal struct forward_iterator_tag { }
internal struct _Range_checked_iterator_tag { }
internal struct _Nonscalar_ptr_iterator_tag { }
internal struct _Scalar_ptr_iterator_tag { }
internal struct _Undefined_move_tag { }
internal struct _Unchanged_checked_iterator_base_type_tag { }
internal struct _Different_checked_iterator_base_type_tag { }

/// <summary>
/// Also empty; they hold no allocator state.
/// </summary>
internal struct NodeAllocator { }
internal struct NodeAllocator2 { }
internal struct ElementAllocator { }
internal struct LoadCaseAllocator { }
internal struct PieceAllocator { }
internal struct PieceAllocator2 { }
internal struct LoadAllocator { }
internal struct PieceIteratorAllocator { }
internal struct PeAllocator { }
internal struct FjAllocator { }

/// <summary>
/// Size = 8 with two sequential ints puts Container at offset 0 and Pointer at offset 4, the same
/// offsets LoadIterator spells out explicitly.
/// </summary>
internal struct afb { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { public int Container; public int Pointer; } }
internal struct pe { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { public int Container; public int Pointer; } }
internal struct fj { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { public int Container; public int Pointer; } }
/// <summary>
/// The nested facet is empty as well.
/// </summary>
internal struct locale { internal struct facet { } }
internal struct exception { }
internal struct ios_base { }

/// <summary>
/// First, Last and End fill only the first 12 bytes; Size pads the struct to 72, so sizeof and any
/// array of it step by 72 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct PieceVector { public int First; public int Last; public int End; }

/// <summary>
/// Same three words as PieceVector, padded to 104 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
internal struct LoadVector { public int First; public int Last; public int End; }

/// <summary>
/// The pointer the iterator stands on sits at offset 4, as ReadLoadPointer reads it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct LoadIterator { [FieldOffset(0)] public int Container; [FieldOffset(4)] public TLoad* Pointer; }

/// <summary>
/// Same layout as LoadIterator, with the pointer at offset 4 typed as MwValue*.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
internal unsafe struct MwIterator { [FieldOffset(0)] public int Container; [FieldOffset(4)] public MwValue* Pointer; }

/// <summary>
/// A single double, so reading an MwValue* reads one double.
/// </summary>
internal struct MwValue { public double Value; }

/// <summary>
/// A node value: a name and a number. Map, tree, set, deque, hash and queue nodes keep it at
/// offset 16, after the links; a list node at offset 12.
/// </summary>
internal struct MapValue { public Handle Name; public double Value; }
/// <summary>
/// Same field order as MapValue, Name first and then Value; the node type that holds it sets the
/// offset.
/// </summary>
internal struct ListValue { public Handle Name; public double Value; }
internal struct TreeValue { public Handle Name; public double Value; }
internal struct SetValue { public Handle Name; public double Value; }
internal struct DequeValue { public Handle Name; public double Value; }
internal struct HashValue { public Handle Name; public double Value; }
internal struct QueueValue { public Handle Name; public double Value; }
/// <summary>
/// FieldOffset(16) leaves bytes 0 to 15 for the links, which are not declared here.
/// </summary>
internal struct MapNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public MapValue Value; } }
/// <summary>
/// The list node alone keeps its value at offset 12.
/// </summary>
internal struct ListNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(12)] public ListValue Value; } }
internal struct TreeNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public TreeValue Value; } }
internal struct SetNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public SetValue Value; } }
internal struct DequeNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public DequeValue Value; } }
internal struct HashNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public HashValue Value; } }
internal struct QueueNode { [StructLayout(LayoutKind.Explicit)] internal struct _Node { [FieldOffset(16)] public QueueValue Value; } }

/// <summary>
/// A result record of 32 bytes: which profile and combination, where along the member and the
/// value found there. Each list, set or record below is handled as its data at offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct ProfileBase { public int Profile; public int Combination; public double XCoord; public double Value; }
/// <summary>
/// Same layout as ProfileBase: with Pack = 4 the two ints take offsets 0 and 4, XCoord 8 and Value
/// 16; those 24 bytes are padded to 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct DeflectionBase { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct CombinationData { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct ProfileCombinationData { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct ProfilesCombinationData { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct NominalMomentData { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct XCoordDesignMomentData { public int Profile; public int Combination; public double XCoord; public double Value; }
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 32)]
internal struct AcceptableProfileSet { public int Profile; public int Combination; public double XCoord; public double Value; }
/// <summary>
/// One record as the only field, so a pointer to the wrapper reads the record at offset 0.
/// </summary>
internal struct ProfileNs { public ProfileBase Data; }
internal struct DeflectionNs { public DeflectionBase Data; }
internal struct CombinationList { public CombinationData Data; }
internal struct ProfileCombinationList { public ProfileCombinationData Data; }
internal struct ProfilesCombinationList { public ProfilesCombinationData Data; }
internal struct NominalMomentSet { public NominalMomentData Data; }
internal struct XCoordDesignMomentSet { public XCoordDesignMomentData Data; }

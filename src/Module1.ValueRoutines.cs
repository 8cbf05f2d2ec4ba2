using System;

internal partial class Module1 {
	/// <summary>
	/// Set when a purlin or the job data changes; Form1 asks about saving on close while it is set.
	/// </summary>
	internal static bool bOcorreuModificacao;

	/// <summary>
	/// Coordinate i of a node: 0 is x, 1 is y and 2 is z.
	/// </summary>
	internal static unsafe double GetNodeCoordinate(TNode* e, int i) => e->Coordinates[i];
	internal static unsafe double GetMatrixValue(TMatrix* e, int row, int column) => e->Values[row * 12 + column];
	internal static unsafe void SetMatrixValue(TMatrix* e, int row, int column, double value) => e->Values[row * 12 + column] = value;
	internal static unsafe void CopyMatrix(TMatrix* e, TMatrix* copy) => *e = *copy;
	/// <summary>
	/// Constructs a matrix with every entry zero.
	/// </summary>
	internal static unsafe void ConstructMatrix(TMatrix* e) => *e = default(TMatrix);
	/// <summary>
	/// The entries are held inline, so destroying a matrix frees nothing.
	/// </summary>
	internal static unsafe void DestroyMatrix(TMatrix* e) { }
	internal static unsafe void AssignMatrix(TMatrix* e, TMatrix* copy) => *e = *copy;
	internal static unsafe void AssignVector(TVector* e, TVector* vec) => *e = *vec;

	internal static unsafe void AssignNode(TNode* e, TNode* t) => *e = *t;
	internal static unsafe void AssignElement(TElement* e, TElement* t) => *e = *t;
	internal static unsafe void AssignLoadCase(TLoadCase* e, TLoadCase* t) => *e = *t;
	internal static unsafe void AssignPieceVector(std.PieceVector* e, std.PieceVector* t) => *e = *t;
	internal static unsafe void AssignLoadVector(std.LoadVector* e, std.LoadVector* t) => *e = *t;
	internal static unsafe void CopyConstructNode(TNode* e, TNode* t) => *e = *t;
	internal static unsafe void CopyConstructElement(TElement* e, TElement* t) => *e = *t;
	internal static unsafe void CopyConstructLoadCase(TLoadCase* e, TLoadCase* t) => *e = *t;
	internal static unsafe void CopyConstructPieceVector(std.PieceVector* e, std.PieceVector* t) => *e = *t;
	internal static unsafe void CopyConstructLoadVector(std.LoadVector* e, std.LoadVector* t) => *e = *t;
	internal static unsafe void CopyConstructPieceIterator(std.afb.iterator* e, std.afb.iterator* t) => *e = *t;
	internal static unsafe void CopyConstructPeIterator(std.pe.iterator* e, std.pe.iterator* t) => *e = *t;

	/// <summary>
	/// Each copies [first, last) into the storage at dest and returns one past the last copy.
	/// </summary>
	internal static unsafe TNode* UninitCopyNodes(TNode* first, TNode* last, TNode* dest, std.NodeAllocator* al) { for (; first != last; first++, dest++) CopyConstructNode(dest, first); return dest; }
	internal static unsafe TElement* UninitCopyElements(TElement* first, TElement* last, TElement* dest, std.ElementAllocator* al) { for (; first != last; first++, dest++) CopyConstructElement(dest, first); return dest; }
	internal static unsafe TLoadCase* UninitCopyLoadCases(TLoadCase* first, TLoadCase* last, TLoadCase* dest, std.LoadCaseAllocator* al) { for (; first != last; first++, dest++) CopyConstructLoadCase(dest, first); return dest; }
	internal static unsafe std.PieceVector* UninitCopyPieces(std.PieceVector* first, std.PieceVector* last, std.PieceVector* dest, std.PieceAllocator* al) { for (; first != last; first++, dest++) CopyConstructPieceVector(dest, first); return dest; }
	internal static unsafe std.LoadVector* UninitCopyLoads(std.LoadVector* first, std.LoadVector* last, std.LoadVector* dest, std.LoadAllocator* al) { for (; first != last; first++, dest++) CopyConstructLoadVector(dest, first); return dest; }
	internal static unsafe std.afb.iterator* UninitCopyPieceIterators(std.afb.iterator* first, std.afb.iterator* last, std.afb.iterator* dest, std.PieceIteratorAllocator* al) { for (; first != last; first++, dest++) CopyConstructPieceIterator(dest, first); return dest; }
	internal static unsafe TPiece** UninitCopyPieceArray(TPiece** first, TPiece** last, TPiece** dest, std.PieceAllocator2* al) { for (; first != last; first++, dest++) *dest = *first; return dest; }
	internal static unsafe TNode** UninitCopyNodeArray(TNode** first, TNode** last, TNode** dest, std.NodeAllocator2* al) { for (; first != last; first++, dest++) *dest = *first; return dest; }
	internal static unsafe std.pe.iterator* UninitCopyPeIterators(std.pe.iterator* first, std.pe.iterator* last, std.pe.iterator* dest, std.PeAllocator* al) { for (; first != last; first++, dest++) CopyConstructPeIterator(dest, first); return dest; }
	internal static unsafe void FillPiecePointers(TPiece** first, uint count, TPiece** val) { for (; count > 0u; count--) *first++ = *val; }
	internal static unsafe void FillNodePointers(TNode** first, uint count, TNode** val) { for (; count > 0u; count--) *first++ = *val; }

	/// <summary>
	/// Bit 0 of flags also frees the block, as FreePiece does.
	/// </summary>
	internal static unsafe void* DeleteNode(TNode* e, uint flags) { if ((flags & 1u) != 0) FreeMemory(e); return e; }
	internal static unsafe void* DeleteElement(TElement* e, uint flags) { if ((flags & 1u) != 0) FreeMemory(e); return e; }
	internal static unsafe void ReleaseMapValue(std.MapValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseListValue(std.ListValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseTreeValue(std.TreeValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseSetValue(std.SetValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseDequeValue(std.DequeValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseHashValue(std.HashValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void ReleaseQueueValue(std.QueueValue* e) => ReleaseHandle(&e->Name);
	/// <summary>
	/// Tidying leaves an empty vector: no storage and nothing in it.
	/// </summary>
	internal static unsafe void TidyPieceVector(std.PieceVector* e) => *e = default(std.PieceVector);
	internal static unsafe void TidyLoadVector(std.LoadVector* e) => *e = default(std.LoadVector);

	internal static unsafe void CopyProfileBase(std.ProfileBase* e, std.ProfileBase* t) => *e = *t;
	internal static unsafe void CopyDeflectionBase(std.DeflectionBase* e, std.DeflectionBase* t) => *e = *t;
	internal static unsafe void CopyCombinationData(std.CombinationData* e, std.CombinationData* t) => *e = *t;
	internal static unsafe void CopyProfileCombinationData(std.ProfileCombinationData* e, std.ProfileCombinationData* t) => *e = *t;
	internal static unsafe void CopyProfilesCombinationData(std.ProfilesCombinationData* e, std.ProfilesCombinationData* t) => *e = *t;
	internal static unsafe void CopyAcceptableProfileSet(std.AcceptableProfileSet* e, std.AcceptableProfileSet* t) => *e = *t;
	internal static unsafe void CopyNominalMomentData(std.NominalMomentData* e, std.NominalMomentData* t) => *e = *t;
	internal static unsafe void CopyXCoordDesignMomentData(std.XCoordDesignMomentData* e, std.XCoordDesignMomentData* t) => *e = *t;

	internal static unsafe void CopyHandle(std.Handle* e, std.Handle* t) => *e = *t;
	internal static unsafe void ReleaseHandle(std.Handle* e) => *e = default(std.Handle);
	internal static unsafe void CopyDataBuffer(std.DataBuffer* e, std.DataBuffer* t) => *e = *t;
}

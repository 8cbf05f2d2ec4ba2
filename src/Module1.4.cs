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
	internal static unsafe void gkq(TMatrix* e) => *e = default(TMatrix);
	/// <summary>
	/// The entries are held inline, so destroying a matrix frees nothing.
	/// </summary>
	internal static unsafe void gkr(TMatrix* e) { }
	internal static unsafe void gle(TMatrix* e, TMatrix* copy) => *e = *copy;
	internal static unsafe void AssignVector(TVector* e, TVector* vec) => *e = *vec;

	internal static unsafe void glo(TNode* e, TNode* t) => *e = *t;
	internal static unsafe void gbl(TElement* e, TElement* t) => *e = *t;
	internal static unsafe void gkn(TLoadCase* e, TLoadCase* t) => *e = *t;
	internal static unsafe void heg(std.PieceVector* e, std.PieceVector* t) => *e = *t;
	internal static unsafe void hel(std.LoadVector* e, std.LoadVector* t) => *e = *t;
	internal static unsafe void kgn(TNode* e, TNode* t) => *e = *t;
	internal static unsafe void kgp(TElement* e, TElement* t) => *e = *t;
	internal static unsafe void kgr(TLoadCase* e, TLoadCase* t) => *e = *t;
	internal static unsafe void kgt(std.PieceVector* e, std.PieceVector* t) => *e = *t;
	internal static unsafe void kgv(std.LoadVector* e, std.LoadVector* t) => *e = *t;
	internal static unsafe void kgx(std.afb.iterator* e, std.afb.iterator* t) => *e = *t;
	internal static unsafe void kgz(std.pe.iterator* e, std.pe.iterator* t) => *e = *t;

	/// <summary>
	/// Each copies [first, last) into the storage at dest and returns one past the last copy.
	/// </summary>
	internal static unsafe TNode* khj(TNode* first, TNode* last, TNode* dest, std.NodeAllocator* al) { for (; first != last; first++, dest++) kgn(dest, first); return dest; }
	internal static unsafe TElement* khl(TElement* first, TElement* last, TElement* dest, std.ElementAllocator* al) { for (; first != last; first++, dest++) kgp(dest, first); return dest; }
	internal static unsafe TLoadCase* khn(TLoadCase* first, TLoadCase* last, TLoadCase* dest, std.LoadCaseAllocator* al) { for (; first != last; first++, dest++) kgr(dest, first); return dest; }
	internal static unsafe std.PieceVector* khp(std.PieceVector* first, std.PieceVector* last, std.PieceVector* dest, std.PieceAllocator* al) { for (; first != last; first++, dest++) kgt(dest, first); return dest; }
	internal static unsafe std.LoadVector* khr(std.LoadVector* first, std.LoadVector* last, std.LoadVector* dest, std.LoadAllocator* al) { for (; first != last; first++, dest++) kgv(dest, first); return dest; }
	internal static unsafe std.afb.iterator* kht(std.afb.iterator* first, std.afb.iterator* last, std.afb.iterator* dest, std.PieceIteratorAllocator* al) { for (; first != last; first++, dest++) kgx(dest, first); return dest; }
	internal static unsafe TPiece** khv(TPiece** first, TPiece** last, TPiece** dest, std.PieceAllocator2* al) { for (; first != last; first++, dest++) *dest = *first; return dest; }
	internal static unsafe TNode** khw(TNode** first, TNode** last, TNode** dest, std.NodeAllocator2* al) { for (; first != last; first++, dest++) *dest = *first; return dest; }
	internal static unsafe std.pe.iterator* khx(std.pe.iterator* first, std.pe.iterator* last, std.pe.iterator* dest, std.PeAllocator* al) { for (; first != last; first++, dest++) kgz(dest, first); return dest; }
	internal static unsafe void kfr(TPiece** first, uint count, TPiece** val) { for (; count > 0u; count--) *first++ = *val; }
	internal static unsafe void kft(TNode** first, uint count, TNode** val) { for (; count > 0u; count--) *first++ = *val; }

	/// <summary>
	/// Bit 0 of flags also frees the block, as FreePiece does.
	/// </summary>
	internal static unsafe void* hha(TNode* e, uint flags) { if ((flags & 1u) != 0) kkj(e); return e; }
	internal static unsafe void* hds(TElement* e, uint flags) { if ((flags & 1u) != 0) kkj(e); return e; }
	internal static unsafe void hcv(std.MapValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hde(std.ListValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hey(std.TreeValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hfa(std.SetValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hfr(std.DequeValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hgw(std.HashValue* e) => ReleaseHandle(&e->Name);
	internal static unsafe void hhf(std.QueueValue* e) => ReleaseHandle(&e->Name);
	/// <summary>
	/// Tidying leaves an empty vector: no storage and nothing in it.
	/// </summary>
	internal static unsafe void heb(std.PieceVector* e) => *e = default(std.PieceVector);
	internal static unsafe void hdz(std.LoadVector* e) => *e = default(std.LoadVector);
	internal static unsafe void kkj(void* memory) => FreeMemory(memory);

	internal static unsafe void kit(std.ProfileBase* e, std.ProfileBase* t) => *e = *t;
	internal static unsafe void kiu(std.DeflectionBase* e, std.DeflectionBase* t) => *e = *t;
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

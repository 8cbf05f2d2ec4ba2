internal partial class Module1
{
	/// <summary>
	/// Hands the value part of a map node to ReleaseMapValue. The value starts 16 bytes past the
	/// node's address, and that address is computed through int, so it must fit in 32 bits.
	/// </summary>
	internal unsafe static void ReleaseMapNode(std.MapNode._Node* node)
	{
		ReleaseMapValue((std.MapValue*)((int)node + 16));
	}

	/// <summary>
	/// Follows the same pattern as the other Release*Node methods, but the list node's value sits
	/// 12 bytes in rather than 16.
	/// </summary>
	internal unsafe static void ReleaseListNode(std.ListNode._Node* node)
	{
		ReleaseListValue((std.ListValue*)((int)node + 12));
	}

	/// <summary>
	/// Releases the tree node's value, which starts 16 bytes into the node.
	/// </summary>
	internal unsafe static void ReleaseTreeNode(std.TreeNode._Node* node)
	{
		ReleaseTreeValue((std.TreeValue*)((int)node + 16));
	}

	internal unsafe static void ReleaseSetNode(std.SetNode._Node* node)
	{
		ReleaseSetValue((std.SetValue*)((int)node + 16));
	}

	internal unsafe static void ReleaseDequeNode(std.DequeNode._Node* node)
	{
		ReleaseDequeValue((std.DequeValue*)((int)node + 16));
	}

	internal unsafe static void ReleaseHashNode(std.HashNode._Node* node)
	{
		ReleaseHashValue((std.HashValue*)((int)node + 16));
	}

	internal unsafe static void ReleaseQueueNode(std.QueueNode._Node* node)
	{
		ReleaseQueueValue((std.QueueValue*)((int)node + 16));
	}

	/// <summary>
	/// Unwraps a plain pointer iterator. The unchanged-base tag selects LoadNodeValue, which only
	/// dereferences _It, so the result is the stored TNode pointer itself.
	/// </summary>
	internal unsafe static TNode* UnwrapNodeIterator(TNode** _It)
	{
		return LoadNodeValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Passes the tag through: it returns the category pointer it was given and never reads either
	/// range pointer, so callers get random-access dispatch without touching the range.
	/// </summary>
	internal unsafe static global::std.random_access_iterator_tag* AdvanceRandomAccessTag(global::std.random_access_iterator_tag* _Category___unnamed001, TNode** _First___unnamed002, TNode** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	/// <summary>
	/// Returns an empty tag whose type is all that matters. A non-scalar tag goes with element-wise
	/// routines here, such as MoveNodesForward calling AssignNode per node, rather than with the
	/// memmove block copies used for scalar pointer slots.
	/// </summary>
	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagNode(TNode** _Seek___unnamed001, TNode** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static TElement* UnwrapElementIterator(TElement** _It)
	{
		return LoadElementValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvanceElementTag(global::std.random_access_iterator_tag* _Category___unnamed001, TElement** _First___unnamed002, TElement** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagElement(TElement** _Seek___unnamed001, TElement** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagPiece(std.PieceVector** _Seek___unnamed001, std.PieceVector** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagLoad(std.LoadVector** _Seek___unnamed001, std.LoadVector** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.afb.iterator* UnwrapPieceIterator(std.afb.iterator** _It)
	{
		return LoadPieceIteratorValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvancePieceIteratorTag(global::std.random_access_iterator_tag* _Category___unnamed001, std.afb.iterator** _First___unnamed002, std.afb.iterator** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagPieceIterator(std.afb.iterator** _Seek___unnamed001, std.afb.iterator** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// This scalar tag, for arrays of TPiece pointers, matches the memmove-based CopyPieceBlock and
	/// MoveBackPieces rather than per-element assignment.
	/// </summary>
	internal unsafe static global::std._Scalar_ptr_iterator_tag ScalarPtrTagPiecePtr(TPiece*** _Seek___unnamed001, TPiece*** _Src___unnamed002)
	{
		return default(global::std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Forwards only the first three arguments to FillPiecePointers. The allocator and both tags
	/// only pick this overload and are never read.
	/// </summary>
	internal unsafe static void FillPieces(TPiece** _First, uint _Count, TPiece** _Val, std.PieceAllocator2* _Al___unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		FillPiecePointers(_First, _Count, _Val);
	}

	internal unsafe static global::std._Scalar_ptr_iterator_tag ScalarPtrTagNodePtr(TNode*** _Seek___unnamed001, TNode*** _Src___unnamed002)
	{
		return default(global::std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Mirrors FillPieces for TNode pointer slots, forwarding to FillNodePointers.
	/// </summary>
	internal unsafe static void FillNodes(TNode** _First, uint _Count, TNode** _Val, std.NodeAllocator2* _Al___unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		FillNodePointers(_First, _Count, _Val);
	}

	internal unsafe static std.pe.iterator* UnwrapPeIterator(std.pe.iterator** _It)
	{
		return LoadPeIteratorValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvancePeIteratorTag(global::std.random_access_iterator_tag* _Category___unnamed001, std.pe.iterator** _First___unnamed002, std.pe.iterator** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagPeIterator(std.pe.iterator** _Seek___unnamed001, std.pe.iterator** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Destroys each TNode in [_First, _Last) in order through DestroyNodeAt, stepping 36 bytes per
	/// node. _Last must be reachable from _First in 36-byte steps, or the != test never stops the
	/// loop. An empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyNodeRange(TNode* _First, TNode* _Last, std.NodeAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyNodeAt(_Al, _First);
			_First = (TNode*)((int)_First + 36);
		}
	}

	/// <summary>
	/// Assigns *_Val into every node of the range with AssignNode. The nodes must already be
	/// constructed, because assignment, not construction, is used.
	/// </summary>
	internal unsafe static void FillNodeRange(TNode* _First, TNode* _Last, TNode* _Val)
	{
		while (_First != _Last)
		{
			AssignNode(_First, _Val);
			_First = (TNode*)((int)_First + 36);
		}
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagNode(TNode** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// Works like DestroyNodeRange, but with a 488-byte stride per TElement.
	/// </summary>
	internal unsafe static void DestroyElementRange(TElement* _First, TElement* _Last, std.ElementAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyElementAt(_Al, _First);
			_First = (TElement*)((int)_First + 488);
		}
	}

	/// <summary>
	/// Assigns *_Val into each already-constructed TElement, 488 bytes apart.
	/// </summary>
	internal unsafe static void FillElementRange(TElement* _First, TElement* _Last, TElement* _Val)
	{
		while (_First != _Last)
		{
			AssignElement(_First, _Val);
			_First = (TElement*)((int)_First + 488);
		}
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagElement(TElement** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	internal unsafe static TLoadCase* UnwrapLoadCaseIterator(TLoadCase** _It)
	{
		return LoadLoadCaseValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Assigns *_Val into each TLoadCase of the range, stepping 52 bytes per item.
	/// </summary>
	internal unsafe static void FillLoadCaseRange(TLoadCase* _First, TLoadCase* _Last, TLoadCase* _Val)
	{
		while (_First != _Last)
		{
			AssignLoadCase(_First, _Val);
			_First = (TLoadCase*)((int)_First + 52);
		}
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvanceLoadCaseTag(global::std.random_access_iterator_tag* _Category___unnamed001, TLoadCase** _First___unnamed002, TLoadCase** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagLoadCase(TLoadCase** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagFj(std.fj.iterator** _Seek___unnamed001, std.fj.iterator** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Walks fj iterators 8 bytes apart. DestroyFjAt ends in DestroyFjIterator, whose body is
	/// empty, so the loop touches each slot but changes nothing.
	/// </summary>
	internal unsafe static void DestroyFjRange(std.fj.iterator* _First, std.fj.iterator* _Last, std.FjAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyFjAt(_Al, _First);
			_First = (std.fj.iterator*)((int)_First + 8);
		}
	}

	/// <summary>
	/// Destroys PieceVectors 72 bytes apart. Each goes DestroyPieceAt → DestroyPiece → FreePiece
	/// with a count of 0, so its contents are tidied but the slot's own memory is not deleted; the
	/// array storage stays with whoever allocated it.
	/// </summary>
	internal unsafe static void DestroyPieceRange(std.PieceVector* _First, std.PieceVector* _Last, std.PieceAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyPieceAt(_Al, _First);
			_First = (std.PieceVector*)((int)_First + 72);
		}
	}

	internal unsafe static std.PieceVector* UnwrapPieceVectorIterator(std.PieceVector** _It)
	{
		return LoadPieceVectorValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Assigns *_Val into each PieceVector of the range, 72 bytes apart.
	/// </summary>
	internal unsafe static void FillPieceRange(std.PieceVector* _First, std.PieceVector* _Last, std.PieceVector* _Val)
	{
		while (_First != _Last)
		{
			AssignPieceVector(_First, _Val);
			_First = (std.PieceVector*)((int)_First + 72);
		}
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvancePieceVectorTag(global::std.random_access_iterator_tag* _Category___unnamed001, std.PieceVector** _First___unnamed002, std.PieceVector** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagPieceVector(std.PieceVector** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// Works like DestroyPieceRange for LoadVectors, 104 bytes apart. FreeLoad with 0 tidies each
	/// one and does not delete its storage.
	/// </summary>
	internal unsafe static void DestroyLoadRange(std.LoadVector* _First, std.LoadVector* _Last, std.LoadAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyLoadAt(_Al, _First);
			_First = (std.LoadVector*)((int)_First + 104);
		}
	}

	internal unsafe static std.LoadVector* UnwrapLoadVectorIterator(std.LoadVector** _It)
	{
		return LoadLoadVectorValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Assigns *_Val into each already-constructed LoadVector, 104 bytes apart.
	/// </summary>
	internal unsafe static void FillLoadRange(std.LoadVector* _First, std.LoadVector* _Last, std.LoadVector* _Val)
	{
		while (_First != _Last)
		{
			AssignLoadVector(_First, _Val);
			_First = (std.LoadVector*)((int)_First + 104);
		}
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvanceLoadVectorTag(global::std.random_access_iterator_tag* _Category___unnamed001, std.LoadVector** _First___unnamed002, std.LoadVector** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagLoadVector(std.LoadVector** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// Walks afb iterators 8 bytes apart. DestroyPieceIterator has an empty body, so nothing
	/// changes.
	/// </summary>
	internal unsafe static void DestroyPieceIteratorRange(std.afb.iterator* _First, std.afb.iterator* _Last, std.PieceIteratorAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyPieceIteratorAt(_Al, _First);
			_First = (std.afb.iterator*)((int)_First + 8);
		}
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagPieceIterator(std.afb.iterator** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// The body is empty: the slots hold TPiece pointers, and the pieces they point to are not
	/// freed here.
	/// </summary>
	internal unsafe static void DestroyPieceScalarRange(TPiece** _First, TPiece** _Last, std.PieceAllocator2* _Al, global::std._Scalar_ptr_iterator_tag _Tag_unnamed003)
	{
	}

	internal unsafe static TPiece** UnwrapPiecePtrIterator(TPiece*** _It)
	{
		return LoadPiecePtrValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Writes the 4-byte value at _Val into every slot of [_First, _Last), treating each pointer
	/// slot as an int to match the 4-byte stride. An empty range writes nothing.
	/// </summary>
	internal unsafe static void CopyPieceRange(TPiece** _First, TPiece** _Last, TPiece** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (TPiece**)((int)_First + 4);
		}
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvancePiecePtrTag(global::std.random_access_iterator_tag* _Category___unnamed001, TPiece*** _First___unnamed002, TPiece*** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagPiecePtr(TPiece*** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// The body is empty, so the TNode objects behind these pointer slots are left alone.
	/// </summary>
	internal unsafe static void DestroyNodeScalarRange(TNode** _First, TNode** _Last, std.NodeAllocator2* _Al, global::std._Scalar_ptr_iterator_tag _Tag_unnamed003)
	{
	}

	internal unsafe static TNode** UnwrapNodePtrIterator(TNode*** _It)
	{
		return LoadNodePtrValue(_It, default(std._Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Works like CopyPieceRange for TNode pointer slots: each 4-byte slot receives the value at
	/// _Val.
	/// </summary>
	internal unsafe static void CopyNodePtrRange(TNode** _First, TNode** _Last, TNode** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (TNode**)((int)_First + 4);
		}
	}

	internal unsafe static global::std.random_access_iterator_tag* AdvanceNodePtrTag(global::std.random_access_iterator_tag* _Category___unnamed001, TNode*** _First___unnamed002, TNode*** _Last___unnamed003)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagNodePtr(TNode*** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// Walks pe iterators 8 bytes apart. DestroyPeAt ends in DestroyPeIterator, which is empty.
	/// </summary>
	internal unsafe static void DestroyPeRange(std.pe.iterator* _First, std.pe.iterator* _Last, std.PeAllocator* _Al, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed003)
	{
		while (_First != _Last)
		{
			DestroyPeAt(_Al, _First);
			_First = (std.pe.iterator*)((int)_First + 8);
		}
	}

	internal unsafe static global::std._Undefined_move_tag UndefinedMoveTagPe(std.pe.iterator** _Seek___unnamed001)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// The allocator argument is never used; the node is copy-constructed straight into _Ptr from
	/// _Val.
	/// </summary>
	internal unsafe static void ConstructNodeAt(std.NodeAllocator* _Al___unnamed000, TNode* _Ptr, TNode* _Val)
	{
		CopyConstructNode(_Ptr, _Val);
	}

	/// <summary>
	/// Ignores the allocator and tears down the node in place through DestroyNode.
	/// </summary>
	internal unsafe static void DestroyNodeAt(std.NodeAllocator* _Al___unnamed000, TNode* _Ptr)
	{
		DestroyNode(_Ptr);
	}

	/// <summary>
	/// Copy-constructs a TElement at _Ptr from _Val; the allocator is not read.
	/// </summary>
	internal unsafe static void ConstructElementAt(std.ElementAllocator* _Al___unnamed000, TElement* _Ptr, TElement* _Val)
	{
		CopyConstructElement(_Ptr, _Val);
	}

	internal unsafe static void DestroyElementAt(std.ElementAllocator* _Al___unnamed000, TElement* _Ptr)
	{
		DestroyElement(_Ptr);
	}

	/// <summary>
	/// Copy-constructs a TLoadCase at _Ptr from _Val; the allocator is not read.
	/// </summary>
	internal unsafe static void ConstructLoadCaseAt(std.LoadCaseAllocator* _Al___unnamed000, TLoadCase* _Ptr, TLoadCase* _Val)
	{
		CopyConstructLoadCase(_Ptr, _Val);
	}

	internal unsafe static void DestroyFjAt(std.FjAllocator* _Al___unnamed000, std.fj.iterator* _Ptr)
	{
		DestroyFjIterator(_Ptr);
	}

	/// <summary>
	/// Copy-constructs a PieceVector into the raw slot at _Ptr.
	/// </summary>
	internal unsafe static void ConstructPieceAt(std.PieceAllocator* _Al___unnamed000, std.PieceVector* _Ptr, std.PieceVector* _Val)
	{
		CopyConstructPieceVector(_Ptr, _Val);
	}

	/// <summary>
	/// Leads to FreePiece with count 0, which tidies the vector without releasing the slot.
	/// </summary>
	internal unsafe static void DestroyPieceAt(std.PieceAllocator* _Al___unnamed000, std.PieceVector* _Ptr)
	{
		DestroyPiece(_Ptr);
	}

	/// <summary>
	/// Copy-constructs a LoadVector into the raw slot at _Ptr.
	/// </summary>
	internal unsafe static void ConstructLoadAt(std.LoadAllocator* _Al___unnamed000, std.LoadVector* _Ptr, std.LoadVector* _Val)
	{
		CopyConstructLoadVector(_Ptr, _Val);
	}

	internal unsafe static void DestroyLoadAt(std.LoadAllocator* _Al___unnamed000, std.LoadVector* _Ptr)
	{
		DestroyLoad(_Ptr);
	}

	internal unsafe static void ConstructPieceIteratorAt(std.PieceIteratorAllocator* _Al___unnamed000, std.afb.iterator* _Ptr, std.afb.iterator* _Val)
	{
		CopyConstructPieceIterator(_Ptr, _Val);
	}

	internal unsafe static void DestroyPieceIteratorAt(std.PieceIteratorAllocator* _Al___unnamed000, std.afb.iterator* _Ptr)
	{
		DestroyPieceIterator(_Ptr);
	}

	internal unsafe static void ConstructPeAt(std.PeAllocator* _Al___unnamed000, std.pe.iterator* _Ptr, std.pe.iterator* _Val)
	{
		CopyConstructPeIterator(_Ptr, _Val);
	}

	internal unsafe static void DestroyPeAt(std.PeAllocator* _Al___unnamed000, std.pe.iterator* _Ptr)
	{
		DestroyPeIterator(_Ptr);
	}

	/// <summary>
	/// Unlike the pointer unwrappers, this one uses the different-base tag because the iterator is
	/// an object. Its current pointer is read by ReadLoadPointer from 4 bytes into it.
	/// </summary>
	internal unsafe static TLoad* UnwrapLoadIterator(std.LoadIterator* _It)
	{
		return LoadLoadIterator(_It, default(std._Different_checked_iterator_base_type_tag));
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagLoadIterator(std.LoadIterator* _Seek___unnamed001, TLoad** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same scheme as UnwrapLoadIterator: ReadMwPointer fetches the pointer held 4 bytes into the
	/// iterator.
	/// </summary>
	internal unsafe static std.MwValue* UnwrapMwIterator(std.MwIterator* _It)
	{
		return LoadMwIterator(_It, default(std._Different_checked_iterator_base_type_tag));
	}

	internal unsafe static global::std._Nonscalar_ptr_iterator_tag NonscalarPtrTagMwIterator(std.MwIterator* _Seek___unnamed001, std.MwValue** _Src___unnamed002)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static TNode* LoadNodeValue(TNode** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Copies element by element in increasing order and returns one past the last node written;
	/// for 3 nodes that is _Dest + 108. If the ranges overlap with _Dest above _First, sources
	/// would be overwritten before they are read; MoveNodesBackward covers that layout.
	/// </summary>
	internal unsafe static TNode* MoveNodesForward(TNode* _First, TNode* _Last, TNode* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			AssignNode(_Dest, _First);
			_Dest = (TNode*)((int)_Dest + 36);
			_First = (TNode*)((int)_First + 36);
		}
		return _Dest;
	}

	internal unsafe static TElement* LoadElementValue(TElement** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Same forward assignment loop as MoveNodesForward with 488-byte elements; copying 2 elements
	/// returns _Dest + 976.
	/// </summary>
	internal unsafe static TElement* MoveElementsForward(TElement* _First, TElement* _Last, TElement* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			AssignElement(_Dest, _First);
			_Dest = (TElement*)((int)_Dest + 488);
			_First = (TElement*)((int)_First + 488);
		}
		return _Dest;
	}

	internal unsafe static std.afb.iterator* LoadPieceIteratorValue(std.afb.iterator** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	internal unsafe static std.pe.iterator* LoadPeIteratorValue(std.pe.iterator** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// The undefined-move tag sends a move into uninitialized storage down the copy path,
	/// UninitCopyNodes, so the source nodes stay as they were.
	/// </summary>
	internal unsafe static TNode* UninitMoveNodes(TNode* _First, TNode* _Last, TNode* _Dest, std.NodeAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyNodes(_First, _Last, _Dest, _Al);
	}

	/// <summary>
	/// Like UninitMoveNodes, this moves TElements into raw storage by copying through
	/// UninitCopyElements.
	/// </summary>
	internal unsafe static TElement* UninitMoveElements(TElement* _First, TElement* _Last, TElement* _Dest, std.ElementAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyElements(_First, _Last, _Dest, _Al);
	}

	internal unsafe static TLoadCase* UninitMoveLoadCases(TLoadCase* _First, TLoadCase* _Last, TLoadCase* _Dest, std.LoadCaseAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyLoadCases(_First, _Last, _Dest, _Al);
	}

	internal unsafe static TLoadCase* LoadLoadCaseValue(TLoadCase** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Moves PieceVectors into raw storage by copying through UninitCopyPieces.
	/// </summary>
	internal unsafe static std.PieceVector* UninitMovePieces(std.PieceVector* _First, std.PieceVector* _Last, std.PieceVector* _Dest, std.PieceAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyPieces(_First, _Last, _Dest, _Al);
	}

	internal unsafe static std.PieceVector* LoadPieceVectorValue(std.PieceVector** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Moves LoadVectors into raw storage by copying through UninitCopyLoads.
	/// </summary>
	internal unsafe static std.LoadVector* UninitMoveLoads(std.LoadVector* _First, std.LoadVector* _Last, std.LoadVector* _Dest, std.LoadAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyLoads(_First, _Last, _Dest, _Al);
	}

	internal unsafe static std.LoadVector* LoadLoadVectorValue(std.LoadVector** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	internal unsafe static std.afb.iterator* UninitMovePieceIterators(std.afb.iterator* _First, std.afb.iterator* _Last, std.afb.iterator* _Dest, std.PieceIteratorAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyPieceIterators(_First, _Last, _Dest, _Al);
	}

	internal unsafe static TPiece** UninitMovePieceArray(TPiece** _First, TPiece** _Last, TPiece** _Dest, std.PieceAllocator2* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyPieceArray(_First, _Last, _Dest, _Al);
	}

	internal unsafe static TPiece** LoadPiecePtrValue(TPiece*** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Copies a block of 4-byte pointer slots so that the block ends at _Dest. num counts slots: a
	/// 12-byte range gives num 3, result = _Dest - 12, and 12 bytes are moved to result. memmove_s
	/// tolerates overlap, so a block can be shifted right within one array. An empty range copies
	/// nothing and returns _Dest.
	/// </summary>
	internal unsafe static TPiece** MoveBackPieces(TPiece** _First, TPiece** _Last, TPiece** _Dest, std.random_access_iterator_tag _Tag_unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		// The byte distance is shifted right by 2 to count 4-byte slots.
		int num = (int)_Last - (int)_First >> 2;
		TPiece** result = (TPiece**)((int)_Dest - num * 4);
		if (num > 0)
		{
			memmove_s(result, (uint)(num * 4), _First, (uint)(num * 4));
		}
		return result;
	}

	internal unsafe static TNode** UninitMoveNodeArray(TNode** _First, TNode** _Last, TNode** _Dest, std.NodeAllocator2* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyNodeArray(_First, _Last, _Dest, _Al);
	}

	internal unsafe static TNode** LoadNodePtrValue(TNode*** _It, std._Unchanged_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Same as MoveBackPieces for TNode pointer slots: 2 slots (8 bytes) land in [_Dest - 8,
	/// _Dest), and _Dest - 8 is returned.
	/// </summary>
	internal unsafe static TNode** MoveBackNodes(TNode** _First, TNode** _Last, TNode** _Dest, std.random_access_iterator_tag _Tag_unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		int num = (int)_Last - (int)_First >> 2;
		TNode** result = (TNode**)((int)_Dest - num * 4);
		if (num > 0)
		{
			memmove_s(result, (uint)(num * 4), _First, (uint)(num * 4));
		}
		return result;
	}

	internal unsafe static std.pe.iterator* UninitMovePeIterators(std.pe.iterator* _First, std.pe.iterator* _Last, std.pe.iterator* _Dest, std.PeAllocator* _Al, global::std._Undefined_move_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		return UninitCopyPeIterators(_First, _Last, _Dest, _Al);
	}

	/// <summary>
	/// Calls DeleteNode with a zero flag, the same value DestroyPiece and DestroyLoad pass to
	/// FreePiece and FreeLoad.
	/// </summary>
	internal unsafe static void DestroyNode(TNode* _Ptr)
	{
		DeleteNode(_Ptr, 0u);
	}

	internal unsafe static void DestroyElement(TElement* _Ptr)
	{
		DeleteElement(_Ptr, 0u);
	}

	/// <summary>
	/// The body is empty, so destroying a range of these iterators only walks it.
	/// </summary>
	internal unsafe static void DestroyFjIterator(std.fj.iterator* _Ptr)
	{
	}

	internal unsafe static void DestroyPiece(std.PieceVector* _Ptr)
	{
		FreePiece(_Ptr, 0u);
	}

	internal unsafe static void DestroyLoad(std.LoadVector* _Ptr)
	{
		FreeLoad(_Ptr, 0u);
	}

	internal unsafe static void DestroyPieceIterator(std.afb.iterator* _Ptr)
	{
	}

	internal unsafe static void DestroyPeIterator(std.pe.iterator* _Ptr)
	{
	}

	/// <summary>
	/// Always tidies the vector's contents first; then bit 0 of _Count decides whether the vector's
	/// own memory is also released with delete. DestroyPiece passes 0, so vectors living inside
	/// arrays are only tidied, while a count of 1 would tidy and then free. The pointer is returned
	/// either way, so after a call with bit 0 set it refers to freed memory.
	/// </summary>
	internal unsafe static void* FreePiece(std.PieceVector* _Ptr, uint _Count)
	{
		TidyPieceVector(_Ptr);
		if ((_Count & 1u) != 0)
		{
			global::Module1.delete(_Ptr);
		}
		return _Ptr;
	}

	/// <summary>
	/// Same rule as FreePiece for LoadVector: the contents are always tidied, and the memory is
	/// deleted only when bit 0 of _Count is set.
	/// </summary>
	internal unsafe static void* FreeLoad(std.LoadVector* _Ptr, uint _Count)
	{
		TidyLoadVector(_Ptr);
		if ((_Count & 1u) != 0)
		{
			global::Module1.delete(_Ptr);
		}
		return _Ptr;
	}

	internal unsafe static TLoad* LoadLoadIterator(std.LoadIterator* _It, std._Different_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return ReadLoadPointer(_It);
	}

	internal unsafe static std.MwValue* LoadMwIterator(std.MwIterator* _It, std._Different_checked_iterator_base_type_tag _Tag_unnamed001)
	{
		return ReadMwPointer(_It);
	}

	/// <summary>
	/// Passes the tag through: returns the given category pointer without reading the iterator.
	/// </summary>
	internal unsafe static global::std.random_access_iterator_tag* PassPieceTag(global::std.random_access_iterator_tag* _Category___unnamed001, TPiece*** _It___unnamed002)
	{
		return _Category___unnamed001;
	}

	internal unsafe static global::std.random_access_iterator_tag* PassNodeTag(global::std.random_access_iterator_tag* _Category___unnamed001, TNode*** _It___unnamed002)
	{
		return _Category___unnamed001;
	}

	/// <summary>
	/// Copies from the end. Both pointers step back 36 bytes before each AssignNode, so when _Dest
	/// lies above _First in the same array, each source node is read before it can be overwritten.
	/// It returns the first node written; for 2 nodes that is the original _Dest - 72.
	/// </summary>
	internal unsafe static TNode* MoveNodesBackward(TNode* _First, TNode* _Last, TNode* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (TNode*)((int)_Last - 36);
			_Dest = (TNode*)((int)_Dest - 36);
			AssignNode(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same backward copy with 488-byte elements; it returns the start of the written block.
	/// </summary>
	internal unsafe static TElement* MoveElementsBackward(TElement* _First, TElement* _Last, TElement* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (TElement*)((int)_Last - 488);
			_Dest = (TElement*)((int)_Dest - 488);
			AssignElement(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Copies TLoadCases backward in 52-byte steps, so a right shift within one array reads each
	/// item before overwriting it.
	/// </summary>
	internal unsafe static TLoadCase* MoveLoadCasesBackward(TLoadCase* _First, TLoadCase* _Last, TLoadCase* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (TLoadCase*)((int)_Last - 52);
			_Dest = (TLoadCase*)((int)_Dest - 52);
			AssignLoadCase(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Copies PieceVectors backward in 72-byte steps through AssignPieceVector.
	/// </summary>
	internal unsafe static std.PieceVector* MovePiecesBackward(std.PieceVector* _First, std.PieceVector* _Last, std.PieceVector* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (std.PieceVector*)((int)_Last - 72);
			_Dest = (std.PieceVector*)((int)_Dest - 72);
			AssignPieceVector(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Copies LoadVectors backward in 104-byte steps through AssignLoadVector.
	/// </summary>
	internal unsafe static std.LoadVector* MoveLoadsBackward(std.LoadVector* _First, std.LoadVector* _Last, std.LoadVector* _Dest, std.forward_iterator_tag _Tag_unnamed003, global::std._Nonscalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		while (_First != _Last)
		{
			_Last = (std.LoadVector*)((int)_Last - 104);
			_Dest = (std.LoadVector*)((int)_Dest - 104);
			AssignLoadVector(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Returns the word stored 4 bytes into the iterator object unchanged, with no bounds or
	/// validity check.
	/// </summary>
	internal unsafe static TLoad* ReadLoadPointer(std.LoadIterator* _Pnext___unnamed000)
	{
		return *(TLoad**)((int)_Pnext___unnamed000 + 4);
	}

	internal unsafe static std.MwValue* ReadMwPointer(std.MwIterator* _Pnext___unnamed000)
	{
		return *(std.MwValue**)((int)_Pnext___unnamed000 + 4);
	}

	/// <summary>
	/// Fills exactly _Count slots with the 4-byte value at _Val. A count of zero writes nothing,
	/// and the unsigned count stops the loop at 0.
	/// </summary>
	internal unsafe static void FillPieceCount(TPiece** _First, uint _Count, TPiece** _Val, std._Range_checked_iterator_tag _Tag_unnamed003)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First = (TPiece**)((int)_First + 4);
		}
	}

	/// <summary>
	/// Same counted fill as FillPieceCount, for TNode pointer slots.
	/// </summary>
	internal unsafe static void FillNodeCount(TNode** _First, uint _Count, TNode** _Val, std._Range_checked_iterator_tag _Tag_unnamed003)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First = (TNode**)((int)_First + 4);
		}
	}

	/// <summary>
	/// Forward block copy of pointer slots that returns _Dest + num*4, one past the last slot
	/// written. Copying 5 slots (20 bytes) returns _Dest + 20. An empty range skips memmove_s and
	/// returns _Dest.
	/// </summary>
	internal unsafe static TPiece** CopyPieceBlock(TPiece** _First, TPiece** _Last, TPiece** _Dest, std.PieceAllocator2* __unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		uint num = (uint)((int)_Last - (int)_First >> 2);
		TPiece** result = (TPiece**)((int)_Dest + (int)(num * 4));
		if (num > 0u)
		{
			memmove_s(_Dest, num * 4u, _First, num * 4u);
		}
		return result;
	}

	/// <summary>
	/// Same forward block copy as CopyPieceBlock, for TNode pointer slots.
	/// </summary>
	internal unsafe static TNode** CopyNodeBlock(TNode** _First, TNode** _Last, TNode** _Dest, std.NodeAllocator2* __unnamed003, global::std._Scalar_ptr_iterator_tag _Tag_unnamed004, global::std._Range_checked_iterator_tag _Tag_unnamed005)
	{
		uint num = (uint)((int)_Last - (int)_First >> 2);
		TNode** result = (TNode**)((int)_Dest + (int)(num * 4));
		if (num > 0u)
		{
			memmove_s(_Dest, num * 4u, _First, num * 4u);
		}
		return result;
	}

	/// <summary>
	/// Constructs the matrix part in place at the same address, so a TRotationMatrix is handled as
	/// a TMatrix starting at _This. It returns _This so the call can be chained.
	/// </summary>
	internal unsafe static TRotationMatrix* ResetRotationMatrix(TRotationMatrix* _This)
	{
		ConstructMatrix((global::TMatrix*)_This);
		return _This;
	}

	/// <summary>
	/// Destroys the matrix part at _This through DestroyMatrix.
	/// </summary>
	internal unsafe static void DisposeRotationMatrix(TRotationMatrix* _This)
	{
		DestroyMatrix((global::TMatrix*)_This);
	}

	/// <summary>
	/// Copies the matrix part of copy into _This and returns _This.
	/// </summary>
	internal unsafe static TRotationMatrix* AssignRotationMatrix(TRotationMatrix* _This, TRotationMatrix* copy)
	{
		AssignMatrix((global::TMatrix*)_This, (global::TMatrix*)copy);
		return _This;
	}

	/// <summary>
	/// Gives the Euclidean distance between the span's two end nodes: the first node sits at _This
	/// and the second 36 bytes after it, and coordinates 0, 1 and 2 are read through
	/// GetNodeCoordinate. From (1,2,3) to (4,6,15), the differences 3, 4 and 12 give sqrt(9+16+144)
	/// = 13. Coincident nodes give 0.
	/// </summary>
	internal unsafe static double ComputeSpanLength(TSpan* _This)
	{
		double z;
		double num = GetNodeCoordinate((TNode*)_This, 0);
		double num2 = GetNodeCoordinate((TNode*)_This, 1);
		double num3 = GetNodeCoordinate((TNode*)_This, 2);
		double num4 = GetNodeCoordinate((TNode*)((nint)_This + 36), 0);
		double num5 = GetNodeCoordinate((TNode*)((nint)_This + 36), 1);
		double num6 = GetNodeCoordinate((TNode*)((nint)_This + 36), 2);
		z = global::Module1.sqrt(global::Module1.pow(num4 - num, 2.0) + global::Module1.pow(num5 - num2, 2.0) + global::Module1.pow(num6 - num3, 2.0));
		return z;
	}

	/// <summary>
	/// Stores the value in the span's field 104 bytes in, through AssignProfileNs.
	/// </summary>
	internal unsafe static void SetProfileGreatestDeflection(TSpan* _This, std.ProfileNs* ProfileName_CombName___XCoord_GreatestDeflection)
	{
		AssignProfileNs((std.ProfileNs*)((nint)_This + 104), ProfileName_CombName___XCoord_GreatestDeflection);
	}

	/// <summary>
	/// Copies by treating both objects as ProfileBase, so only that part is copied, then returns
	/// _This.
	/// </summary>
	internal unsafe static std.ProfileNs* AssignProfileNs(std.ProfileNs* _This, std.ProfileNs* copy)
	{
		CopyProfileBase((std.ProfileBase*)_This, (std.ProfileBase*)copy);
		return _This;
	}

	/// <summary>
	/// Stores the deflection data in the span's field 136 bytes in, through AssignDeflectionNs.
	/// </summary>
	internal unsafe static void SetProfileDeflections(TSpan* _This, std.DeflectionNs* ProfileName_CombName___XCoord_Deflections)
	{
		AssignDeflectionNs((std.DeflectionNs*)((nint)_This + 136), ProfileName_CombName___XCoord_Deflections);
	}

	/// <summary>
	/// Copies only the DeflectionBase part of copy into _This and returns _This.
	/// </summary>
	internal unsafe static std.DeflectionNs* AssignDeflectionNs(std.DeflectionNs* _This, std.DeflectionNs* copy)
	{
		CopyDeflectionBase((std.DeflectionBase*)_This, (std.DeflectionBase*)copy);
		return _This;
	}

	/// <summary>
	/// Constructs the matrix part in place, as ResetRotationMatrix does, and returns _This.
	/// </summary>
	internal unsafe static TStiffnessMatrix* ResetStiffnessMatrix(TStiffnessMatrix* _This)
	{
		ConstructMatrix((global::TMatrix*)_This);
		return _This;
	}

	/// <summary>
	/// Destroys the matrix part at _This through DestroyMatrix.
	/// </summary>
	internal unsafe static void DisposeStiffnessMatrix(TStiffnessMatrix* _This)
	{
		DestroyMatrix((global::TMatrix*)_This);
	}
}

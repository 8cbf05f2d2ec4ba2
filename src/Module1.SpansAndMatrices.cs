/*
 * Raw-pointer helpers for fixed-size stiffness matrices, spans between two nodes, and a small
 * vector record. Span methods read fields at fixed byte offsets from the span pointer and pass
 * them to shared copy routines. Matrix methods work only through the generic TMatrix get, set and
 * copy calls. Vector helpers keep a storage word at offset 0 and a count at offset 4, which
 * InitVector zeroes, IsValidIndex checks against and ReleaseVector frees.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;

internal partial class Module1 {
	/// <summary>
	/// Views both pointers as TMatrix, hands them to CopyMatrix, and returns e so the call can be
	/// chained.
	/// </summary>
	internal static unsafe TStiffnessMatrix* CopyStiffnessMatrix(TStiffnessMatrix* e, TStiffnessMatrix* copy) {
		CopyMatrix((TMatrix*)e, (TMatrix*)copy);
		return e;
	}
	/// <summary>
	/// Copies each entry below the diagonal of the 12 by 12 matrix into its mirror above it, for
	/// example (3,1) into (1,3), so the result is symmetric; diagonal entries are left as they are.
	/// </summary>
	internal static unsafe void DecomposeMatrix(TStiffnessMatrix* e) {
		for (var row = 1; row < 12; row++) {
			for (var column = 0; column < row; column++) {
				var value = GetMatrixValue((TMatrix*)e, row, column);
				SetMatrixValue((TMatrix*)e, column, row, value);
			}
		}
	}
	/// <summary>
	/// Euclidean distance between the node at the start of the span and the node 36 bytes in; nodes
	/// at (0,0,0) and (3,4,0) give 5.
	/// </summary>
	internal static unsafe double Length(TUnbracedSpan* e) {
		double x1 = GetNodeCoordinate((TNode*)e, 0), y1 = GetNodeCoordinate((TNode*)e, 1), z1 = GetNodeCoordinate((TNode*)e, 2);
		double x2 = GetNodeCoordinate((TNode*)((nint)e + 36), 0), y2 = GetNodeCoordinate((TNode*)((nint)e + 36), 1), z2 = GetNodeCoordinate((TNode*)((nint)e + 36), 2);
		return sqrt(pow(x2 - x1, 2.0) + pow(y2 - y1, 2.0) + pow(z2 - z1, 2.0));
	}
	/// <summary>
	/// Each Copy...Block method forwards the sub-object at a fixed byte offset inside the span (84,
	/// 116, 148, 180, 212 or 244) to its typed copy helper, which returns its first argument.
	/// </summary>
	internal static unsafe void CopyCombinationsBlock(TUnbracedSpan* e, std.CombinationList* AcceptableProfilesCombinations___UnityCheck_CombName) => CopyCombinations((std.CombinationList*)((nint)e + 180), AcceptableProfilesCombinations___UnityCheck_CombName);
	internal static unsafe std.CombinationList* CopyCombinations(std.CombinationList* e, std.CombinationList* t) {
		CopyCombinationData((std.CombinationData*)e, (std.CombinationData*)t);
		return e;
	}
	internal static unsafe void CopyProfileCombinationBlock(TUnbracedSpan* e, std.ProfileCombinationList* Profile_Combination___UnityCheck) => CopyProfileCombination((std.ProfileCombinationList*)((nint)e + 84), Profile_Combination___UnityCheck);
	internal static unsafe std.ProfileCombinationList* CopyProfileCombination(std.ProfileCombinationList* e, std.ProfileCombinationList* t) {
		CopyProfileCombinationData((std.ProfileCombinationData*)e, (std.ProfileCombinationData*)t);
		return e;
	}
	internal static unsafe void CopyProfilesCombinationBlock(TUnbracedSpan* e, std.ProfilesCombinationList* Profiles_Combination___UnityCheck) => CopyProfilesCombination((std.ProfilesCombinationList*)((nint)e + 244), Profiles_Combination___UnityCheck);
	internal static unsafe std.ProfilesCombinationList* CopyProfilesCombination(std.ProfilesCombinationList* e, std.ProfilesCombinationList* t) {
		CopyProfilesCombinationData((std.ProfilesCombinationData*)e, (std.ProfilesCombinationData*)t);
		return e;
	}
	internal static unsafe void CopyAcceptableProfilesBlock(TUnbracedSpan* e, std.AcceptableProfileSet* AcceptableProfiles) => CopyAcceptableProfileSet((std.AcceptableProfileSet*)((nint)e + 116), AcceptableProfiles);
	internal static unsafe void CopyNominalMomentsBlock(TUnbracedSpan* e, std.NominalMomentSet* Profile_Combination___NominalMoments) => CopyNominalMoments((std.NominalMomentSet*)((nint)e + 148), Profile_Combination___NominalMoments);
	internal static unsafe std.NominalMomentSet* CopyNominalMoments(std.NominalMomentSet* e, std.NominalMomentSet* t) {
		CopyNominalMomentData((std.NominalMomentData*)e, (std.NominalMomentData*)t);
		return e;
	}
	internal static unsafe void CopyXCoordDesignMomentBlock(TUnbracedSpan* e, std.XCoordDesignMomentSet* Combination___XCoord_DesignMoment) => CopyXCoordDesignMoment((std.XCoordDesignMomentSet*)((nint)e + 212), Combination___XCoord_DesignMoment);
	internal static unsafe std.XCoordDesignMomentSet* CopyXCoordDesignMoment(std.XCoordDesignMomentSet* e, std.XCoordDesignMomentSet* t) {
		CopyXCoordDesignMomentData((std.XCoordDesignMomentData*)e, (std.XCoordDesignMomentData*)t);
		return e;
	}
	/// <summary>
	/// Zeroes the count at offset 4 and the storage word at offset 0, giving an empty vector.
	/// </summary>
	internal static unsafe TVector* InitVector(TVector* e) {
		*(int*)((nint)e + 4) = 0;
		*(int*)e = 0;
		return e;
	}

	/// <summary>
	/// Clears the storage word before AssignVector so it holds no leftover value when the
	/// assignment runs.
	/// </summary>
	[SpecialName]
	internal static unsafe TVector* InitVectorFrom(TVector* e, TVector* vec) {
		*(int*)e = 0;
		AssignVector(e, vec);
		return e;
	}
	internal static unsafe TVector* CopyVector(TVector* e, TVector* vec) {
		AssignVector(e, vec);
		return e;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidIndex(TVector* e, int index) {
		return index > -1 && index < *(int*)((nint)e + 4);
	}
	internal static unsafe void ReleaseVector(TVector* e) {
		// A zero storage word means nothing was allocated, so only a nonzero word is freed.
		if (*(int*)e != 0) {
			FreeMemory((void*)*(int*)e);
		}
	}
}

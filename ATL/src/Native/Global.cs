/*
 * Declares, in the global namespace, the opaque native C++ types that Module1's fields and extern
 * signatures name, plus one top-level enum and one nested enum. Each struct carries NativeCppClass
 * and an explicit byte size, so managed code can take sizeof, step pointers and pass a value by
 * value without knowing any member. All work on the contents happens in the native functions
 * Module1 declares, which receive pointers to these types. __enative_startup_state types
 * Module1.__native_startup_state, and AcGiDrawable.DrawableType sits inside its struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the module's native half, opaque here: each has the size the managed code shows
// for it (a field it reads, a block it allocates), else 1.
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _bstr_t
{
	/// <summary>
	/// Reached as _bstr_t.Data_t; ooz in Module1 takes a pointer to it. The outer _bstr_t is 8
	/// bytes, the width of one 64-bit pointer, while this inner type is only ever handled by
	/// address.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct Data_t
	{
	}
}

/// <summary>
/// Reached only through the pointer that DeleteCriticalSection takes. Once that call has run, the
/// section must not be entered or deleted again.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _variant_t
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcApDocManagerReactor
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcApDocument
{
}

/// <summary>
/// 4 bytes, so elements of an array of them start at 4-byte steps; element 3 begins 12 bytes in.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AcCmEntityColor
{
}

/// <summary>
/// Also 4 bytes; a pointer of this type advanced by 2 moves 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AcCmTransparency
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDb2dPolyline
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDb3dPolyline
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbBlockReference
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbBlockTableRecord
{
}

/// <summary>
/// GetTextStyleTable and SaveDatabaseAs take a pointer to it as their first argument.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbDatabase
{
}

/// <summary>
/// 8 bytes, so sizeof gives 8 and copies of it move 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AcDbDimData
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbDimension
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbDoubleClickEdit
{
}

/// <summary>
/// mee returns a pointer of this type; lym and meg take one alongside an fg pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbEntity
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbExtents
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbFullSubentPath
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbGripData
{
}

/// <summary>
/// 8 bytes; pld takes its address together with a UTF-16 buffer and that buffer's capacity, and
/// returns a one-byte bool.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AcDbHandle
{
}

/// <summary>
/// 8 bytes, the same width as AcDbObjectId and AcDbHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AcDbHardPointerId
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbLayerTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbLine
{
}

/// <summary>
/// acdbOpenObject writes into an AcDbObject** out-parameter; ovb, oxq and pdt take the resulting
/// pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbObject
{
}

/// <summary>
/// acdbOpenObject takes it by value, so these 8 bytes are exactly what crosses the call; mha
/// returns a pointer to one and mln takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AcDbObjectId
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbPolyline
{
}

/// <summary>
/// c5ObjIdIsEqualTo compares two pointers of this type and returns a one-byte bool.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbStub
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbTable
{
}

/// <summary>
/// GetTextStyleTable fills an AcDbTextStyleTable** out-parameter with a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbTextStyleTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbTextStyleTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbViewport
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbViewportTable
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcDbViewportTableRecord
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcEdInputPointFilter
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcEdInputPointMonitor
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcEditorReactor
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcEdUIContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGePoint2d
{
}

/// <summary>
/// DestroyDrawable takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGiDrawable
{
	/// <summary>
	/// Nested inside AcGiDrawable, so it is named AcGiDrawable.DrawableType.
	/// </summary>
	internal enum DrawableType
	{
		/// <summary>
		/// First and only listed member, so its value is 0.
		/// </summary>
		kGeometry,
	}
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGiKernelDescriptor
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGiViewportDraw
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGiWorldDraw
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGsDCPoint
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGsDCRect
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGsKernelDescriptor
{
}

/// <summary>
/// acgsGetCurrentAcGsView and acgsGetCurrent3dAcGsView each return a pointer of this type from a
/// short argument.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcGsView
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct acn
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcRxEventReactor
{
}

/// <summary>
/// DestroyRxObject takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcRxObject
{
}

/// <summary>
/// DestroyRxService takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcRxService
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AcUniqueString
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct adz
{
}

/// <summary>
/// lmg takes it with an int and returns an ez pointer; lng takes it alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct afg
{
}

/// <summary>
/// lna and lnb each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct afm
{
}

/// <summary>
/// GetBaseMessageMap, nyq, nzf, nzu, oah, oau, obg, obu and olj all return a pointer of this type
/// and take no arguments.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AFX_MSGMAP
{
}

/// <summary>
/// lzl takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct afz
{
}

/// <summary>
/// mhd takes it with an int and returns an AnnotMod pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ais
{
}

/// <summary>
/// mfc takes it alone; mfd takes it with an int and returns a Rect3D pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct aiu
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aiw
{
}

/// <summary>
/// FinishAiwCore takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AiwArray
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aje
{
}

/// <summary>
/// mlz takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct aji
{
}

/// <summary>
/// ClearAlgCore and ResetAlgCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AlgArray
{
}

/// <summary>
/// ClearAlhCore and ResetAlhCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AlhArray
{
}

/// <summary>
/// 984 bytes; ConstructAliasTexts takes and returns a pointer of this type, so a block for it spans
/// 984 bytes, and a second one in an array starts 984 bytes in.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 984)]
[NativeCppClass]
internal struct AliasTexts
{
}

/// <summary>
/// ClearAlzCore and ResetAlzCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AlzArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AnEntityList
{
}

/// <summary>
/// 32 bytes; ConstructAnnotAlignType takes a pointer to it with an int and returns the same pointer
/// type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct AnnotAlignType
{
}

/// <summary>
/// 984 bytes, the same size as AliasTexts; ConstructAnnotation takes and returns a pointer of this
/// type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 984)]
[NativeCppClass]
internal struct Annotation
{
}

/// <summary>
/// 64 bytes; ConstructAnnotViewType takes it with an int and returns the same pointer type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct AnnotationViewType
{
}

/// <summary>
/// 112 bytes; ConstructAnnotMod takes it with an int, and mhd returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct AnnotMod
{
}

/// <summary>
/// CloseAppFrame takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AppFrame
{
}

/// <summary>
/// Module1.DocVars holds a pointer of this type, and DocVarsActive and GetCurrentDocData take one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct AsdkDataManager
{
}

/// <summary>
/// lhx takes a pointer to it and returns an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct BaseFiller
{
}

/// <summary>
/// lpl takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct BendFillObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CAcExtensionModule
{
}

/// <summary>
/// GetCacheItem returns a pointer of this type from a NativeBlock32Slot23 pointer and two ints.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CacheItem
{
}

/// <summary>
/// nwb takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CadConnectivity
{
}

/// <summary>
/// lrl, lrr, lrs, lrt, lru and ltv take a pointer to it as their first argument.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CadDesignInterface
{
}

/// <summary>
/// 16 bytes; ConstructCadductService takes and returns a pointer of this type, GetCadductService
/// returns one, and msk takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CadductService
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CadMSLInterface
{
}

/// <summary>
/// qha takes it with a tagCREATESTRUCTW pointer; qhj takes it alone and returns a one-byte bool.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CAdUiDockControlBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CArchive
{
}

/// <summary>
/// qqy takes it with an int and returns an IDispatch pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CCmdTarget
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CDataExchange
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CDumpContext
{
}

/// <summary>
/// SetLineRange takes a pointer to it with three ints.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ChunkRecordB
{
}

/// <summary>
/// qmm takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CircuitHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CObject
{
}

/// <summary>
/// GetCommandId takes one and returns an int; qhw takes one beside a Window pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CommandEvt
{
}

/// <summary>
/// ojd takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Compass
{
}

/// <summary>
/// qfk takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ContainerEndPoint
{
}

/// <summary>
/// ContextGroupRefresh takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ContextGroupObj
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ControlToolBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CRect
{
}

/// <summary>
/// GetBaseRuntimeClass, nyn and qhm each return a pointer of this type and take no arguments.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CRuntimeClass
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CursorMonitor
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CurveArray
{
}

/// <summary>
/// 1064 bytes; ConstructCustomObjText takes it with an int and returns the same pointer type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1064)]
[NativeCppClass]
internal struct CustomObjText
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CustomOsnapModeArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CutRunParams
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DefinedSpools
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DesignFittingInserter
{
}

/// <summary>
/// pgh takes one and returns a ManualNestJob pointer; pgj and pgu take one with a DesignObj
/// pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DesignInterface
{
}

/// <summary>
/// GetLineNode takes a pointer to it and returns a LineNode pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DesignLineJig
{
}

/// <summary>
/// oyu returns a pointer of this type; pgj, pgk and pgu take one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DesignObj
{
}

/// <summary>
/// GetDialogResult takes a pointer to it and returns an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DialogFrame
{
}

/// <summary>
/// 1088 bytes; ConstructDimension takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1088)]
[NativeCppClass]
internal struct Dimension
{
}

/// <summary>
/// DestroyDiskFile takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DiskFile
{
}

/// <summary>
/// mmf and mmg take a pointer to it beside a NativeBlock32Slot53 pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DisplayableInformationByLayout
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DoubleClickMapItem
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DuctEndInfo
{
}

/// <summary>
/// 1176 bytes; ConstructDuctSets takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1176)]
[NativeCppClass]
internal struct DuctSets
{
}

/// <summary>
/// 1056 bytes; ConstructDuctSizes takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1056)]
[NativeCppClass]
internal struct DuctSizes
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EditDesignLineBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EditorReactor
{
}

/// <summary>
/// ElevationDlgApply, ElevationDlgApplyA and ElevationDlgApplyB each take a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ElevationDlg
{
}

/// <summary>
/// 1136 bytes; ConstructElevations takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1136)]
[NativeCppClass]
internal struct Elevations
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ElevGroupObj
{
}

/// <summary>
/// omq takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EndInfo
{
}

/// <summary>
/// ClearFgCache takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EntityListBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct er
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Event
{
}

/// <summary>
/// qli and qlj take a pointer to it as their first of seven arguments.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EventFulHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ez
{
}

/// <summary>
/// DestroyFace3D takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Face3D
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct fg
{
}

/// <summary>
/// Module1.AFill holds a pointer of this type and Afiller returns one; FindItemIndex, GetItemType,
/// ndv, ndx, ndz, neu, nfd and ngt take one first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Filler
{
}

/// <summary>
/// niv takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FillJob
{
}

/// <summary>
/// njb takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FillObject
{
}

/// <summary>
/// FillStartDlgOk takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FillStartDlg
{
}

/// <summary>
/// oaa takes it with a long and returns an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FillToolBar
{
}

/// <summary>
/// nnb takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FittingNode
{
}

/// <summary>
/// DestroyFONode takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FONode
{
}

/// <summary>
/// EndFormDialog, pzm and RunFormDialog take a pointer to it; pzm and RunFormDialog return an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FormDialog
{
}

/// <summary>
/// ToolBarSetup takes it with an untyped pointer and an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FormDialogToolBar
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcHandleSlot
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GFNParams
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct GroupObj
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct GsMarkerArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct gx
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct gz
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct hm
{
}

/// <summary>
/// MessageBoxW and SendMessageW take a pointer of this type as the window handle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct HWND__
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct HyperLinkList
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ic
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct IconToolBar
{
}

/// <summary>
/// qqy returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct IDispatch
{
}

/// <summary>
/// qpd takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct iniFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct InitialDimsObj
{
}

/// <summary>
/// GetIntElement takes it with an int and returns an int pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct IntList
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IntSlotArray
{
}

/// <summary>
/// qmr takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ItemConnectivity
{
}

/// <summary>
/// 1344 bytes, the largest size declared here; ConstructItemNum takes and returns a pointer of this
/// type, and two of them side by side span 2688 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1344)]
[NativeCppClass]
internal struct ItemNum
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ItemsList
{
}

/// <summary>
/// GetItemStruct, mki, oxt and pcm return a pointer of this type; FindItem, FindItemIndex,
/// InsertItem, ItemBendAngle and ltv take one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ItemStruct
{
}

/// <summary>
/// FindItem and InsertItem take a pointer to it with an ItemStruct pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ItemStructList
{
}

/// <summary>
/// 560 bytes; ConstructItemTextInfo takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 560)]
[NativeCppClass]
internal struct ItemTextInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ItemToolBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct li
{
}

/// <summary>
/// lbh takes two pointers of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LinearGroupInfo
{
}

/// <summary>
/// GetLineNode returns a pointer of this type; GetSection and GetSectionCount take one, and lxu and
/// lzc take one beside a NativeBlock32Slot101 pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LineNode
{
}

/// <summary>
/// GetSection returns a pointer of this type from a LineNode and an index-like int; lze and lzg
/// take one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LineSection
{
}

/// <summary>
/// qdp takes it alone; qmi takes it with an int and returns an untyped pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ListView
{
}

/// <summary>
/// ClearLtCore and ResetLtCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LtArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LVNotifyEvt
{
}

/// <summary>
/// GetDocDataJob and pgh return a pointer of this type; pcm takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ManualNestJob
{
}

/// <summary>
/// MapControlBarCreate and nyu take it with a tagCREATESTRUCTW pointer; nyx and nyz take it alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapControlBar
{
}

/// <summary>
/// lrl returns a pointer of this type and oyu takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapDesignObj
{
}

/// <summary>
/// GetCurrentDocData returns a pointer of this type; GetDocDataJob, mrn and SetDocDataFlag take
/// one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapDocData
{
}

/// <summary>
/// 232 bytes; ConstructMapsCadInfo takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct MapsCadInfo
{
}

/// <summary>
/// GetContainerFromId and oeq return a pointer of this type; GetItemStruct, oxt and pio take one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapsContainer
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapsTextJig
{
}

/// <summary>
/// 56 bytes; ConstructMapsXtraInfo takes and returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct MapsXtraInfo
{
}

/// <summary>
/// GetMapText takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MapTextArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ModeGroupObj
{
}

/// <summary>
/// oeb takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ModelCache
{
}

/// <summary>
/// qhu and qhv take a pointer to it beside a Window pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MouseClickEvt
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MouseMonitor
{
}

/// <summary>
/// qht takes a pointer to it beside a Window pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MouseMoveEvt
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MultiDynArrayLine
{
}

/// <summary>
/// 8 bytes; ReleasePgCore takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MultiDynArrayLineList
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MultipleServiceLineObj
{
}

/// <summary>
/// pak takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MultiServiceLineFiller
{
}

/// <summary>
/// 32 bytes; mkk and mkl each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot01
{
}

/// <summary>
/// 32 bytes; ClearAnbCore and ResetAnbCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot02
{
}

/// <summary>
/// 32 bytes; ClearAlfCore and ResetAlfCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot06
{
}

/// <summary>
/// 32 bytes; lxu, lza and lzc take a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot101
{
}

/// <summary>
/// 32 bytes; lzd, lze and lzg take a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot102
{
}

/// <summary>
/// 32 bytes; ldn and ldo each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot104
{
}

/// <summary>
/// 32 bytes; lyw and lyx each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot107
{
}

/// <summary>
/// 32 bytes; lyy and lyz each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot109
{
}

/// <summary>
/// 32 bytes; lfl and lfm each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot111
{
}

/// <summary>
/// 32 bytes; ClearGwCore and ResetGwCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot113
{
}

/// <summary>
/// 32 bytes; lmz and lno take it with an int, and oeq takes it with two ints.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot115
{
}

/// <summary>
/// 32 bytes; llk and lmx each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot118
{
}

/// <summary>
/// 32 bytes; lnc and lnd each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot16
{
}

/// <summary>
/// 32 bytes; GetCacheItem, lod and ResetNgCore take a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot23
{
}

/// <summary>
/// 32 bytes; oks and okt each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot27
{
}

/// <summary>
/// 32 bytes; lmp and lmq each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot32
{
}

/// <summary>
/// 32 bytes; nxh and nxj each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot35
{
}

/// <summary>
/// 32 bytes; mll and ResetAjfCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot38
{
}

/// <summary>
/// 32 bytes; okr and okv each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot52
{
}

/// <summary>
/// 32 bytes; mmf and mmg take a pointer to it beside a DisplayableInformationByLayout pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot53
{
}

/// <summary>
/// 32 bytes; mkc and mkd each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot58
{
}

/// <summary>
/// 32 bytes; mmi and ResetAjoCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot61
{
}

/// <summary>
/// 32 bytes; ClearAinCore and ResetAinCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot66
{
}

/// <summary>
/// 32 bytes; mmn takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot67
{
}

/// <summary>
/// 32 bytes; nxd and nxe each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot68
{
}

/// <summary>
/// 32 bytes; mkn and mko each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot69
{
}

/// <summary>
/// 32 bytes; ClearAmaCore and ResetAmaCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot70
{
}

/// <summary>
/// 32 bytes; ljy and lml each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot71
{
}

/// <summary>
/// 32 bytes; lkf and lmn each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot72
{
}

/// <summary>
/// 32 bytes; ogp and ogq each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot79
{
}

/// <summary>
/// 32 bytes; mmj takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot88
{
}

/// <summary>
/// 32 bytes; mml takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot91
{
}

/// <summary>
/// 32 bytes; lzt and lzv each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct NativeBlock32Slot99
{
}

/// <summary>
/// 40 bytes; GetRSize takes it with an int and returns an rSize pointer, and ResetMnCore takes it
/// alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct NativeBlock40Slot02
{
}

/// <summary>
/// 40 bytes; mfp takes it with an int and returns a pointer to a wSize pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct NativeBlock40Slot07
{
}

/// <summary>
/// ofa takes it alone; ofe, ofs and ofx take it with an untyped pointer; all four return an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct NewFillDlg
{
}

/// <summary>
/// ogt takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct OffsetFillObject
{
}

/// <summary>
/// oht takes it with a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct OlePageView
{
}

/// <summary>
/// nyl takes it with a uint and returns an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct OleTreeView
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct OrbitGadget
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct pa
{
}

/// <summary>
/// ResetPaCore takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PaArray
{
}

/// <summary>
/// qcw takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Pane
{
}

/// <summary>
/// ClearPbCore and ResetPbCore each take a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PbArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct pg
{
}

/// <summary>
/// ResetPhCore takes a pointer to it with an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PhArray
{
}

/// <summary>
/// lom returns a pointer of this type and ReleasePoint3D takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Point3D
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Point3DList
{
}

/// <summary>
/// ClearEzState takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Point3DListBase
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointerArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PolyFillDlg
{
}

/// <summary>
/// qft takes a pointer to it beside a Window pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PopupEvt
{
}

/// <summary>
/// PositionDlgApply, PositionDlgClear and PositionDlgSetup take it with an int; PositionDlgRefresh
/// takes it alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PositionDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PositionDlgBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PreviewDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PropertyPageToolBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct qa
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct qg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct re
{
}

/// <summary>
/// mfd returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Rect3D
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct RectConn2D
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResourceHandleArray
{
}

/// <summary>
/// GetRSize returns a pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct rSize
{
}

/// <summary>
/// DestroyRunToEndFiller takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct RunToEndFiller
{
}

/// <summary>
/// SaveDatabaseAs takes a pointer to it as its last argument.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SecurityParams
{
}

/// <summary>
/// lkw takes it with an int and returns a double pointer; lou takes it alone and qjy takes it
/// beside a SystemDef pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SizeArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SizeEvt
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Spooler
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Storable
{
}

/// <summary>
/// oom takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct StraightRun
{
}

/// <summary>
/// ndv returns a pointer of this type from a Filler pointer; qjy takes one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SystemDef
{
}

/// <summary>
/// MapControlBarCreate, nyu and qha take a pointer to it as their second argument.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct tagCREATESTRUCTW
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct tagRECT
{
}

/// <summary>
/// VariantCopy takes two pointers of this type, destination first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct tagVARIANT
{
}

/// <summary>
/// DestroyTakeOffParams takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct TakeOffParams
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct TeeInfoClass
{
}

/// <summary>
/// InitUniqueStringArray takes it with two ints; ReleaseUniqueStringArray takes it alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct UniqueStringArray
{
}

/// <summary>
/// 8 bytes wide.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Vector3dArray
{
}

/// <summary>
/// ost takes a pointer to it followed by three bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct wColor
{
}

/// <summary>
/// qft, qht, qhu, qhv and qhw take a pointer to it as their first argument and return an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Window
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct WrappedPane
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct wRect
{
}

/// <summary>
/// DestroyShellFolder takes a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct wShellFolder
{
}

/// <summary>
/// Types Module1.__native_startup_state; with no initializer, that static field starts at 0, which
/// is __uninitialized.
/// </summary>
internal enum __enative_startup_state
{
	/// <summary>
	/// First and only listed member, so its value is 0.
	/// </summary>
	__uninitialized,
}

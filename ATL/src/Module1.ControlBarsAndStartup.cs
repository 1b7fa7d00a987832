/*
 * Connects native MFC control bars, dialogs and event handlers to Module1 functions, mostly by
 * reinterpreting a pointer and forwarding it unchanged. Native objects share one disposal pattern:
 * a cleanup call always runs, and the memory is deleted only when bit 0 of the flags is set. The
 * file also holds small angle and colour conversions and the module's load and unload lifecycle.
 * Loading raises LoadedDomainCount inside a constrained region, and OnModuleUnload or
 * ReleaseOnFailure lower it again, running oqp only when the count reaches zero. The support
 * object's GC handle holds the message of the current load stage, so a failure is reported with
 * that stage's text.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

unsafe internal partial class Module1
{
	/// <summary>
	/// Exchanges the two pointers stored at Swap1 and Swap2 through a temporary. Both addresses
	/// must be valid and writable.
	/// </summary>
	internal static void SwapEndPointPointers(ContainerEndPoint** Swap1, ContainerEndPoint** Swap2)
	{
		ContainerEndPoint* pointer = *Swap1;
		*Swap1 = *Swap2;
		*Swap2 = pointer;
	}

	/// <summary>
	/// Forwards the block to nxe with a second argument of 0. The Destroy and Finalize helpers
	/// below follow this same shape, each with its own Module1 function.
	/// </summary>
	internal static void DestroyAng(NativeBlock32Slot68 *block)
	{
		Module1.nxe(block, 0);
	}

	internal static void FinalizeAng(NativeBlock32Slot68 *block)
	{
		Module1.nxd(block, 0);
	}

	/// <summary>
	/// Runs qfk on the end point first, then frees its memory only when bit 0 of flags is set. For
	/// example, flags 1 or 3 delete and flags 0 or 2 only clean up. The pointer is returned either
	/// way, so after a delete the caller must not dereference it.
	/// </summary>
	internal static void *DisposeContainerEndPoint(ContainerEndPoint *endPoint, uint flags)
	{
		Module1.qfk(endPoint);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(endPoint);
		}
		return endPoint;
	}

	internal static void DestroyQv(NativeBlock32Slot35 *block)
	{
		Module1.nxh(block, 0);
	}

	internal static void FinalizeQv(NativeBlock32Slot35 *block)
	{
		Module1.nxj(block, 0);
	}

	/// <summary>
	/// The cast reinterprets the pointer without conversion, so pzm reads the list as a FormDialog.
	/// GetDefinedSpoolsCount uses the same call for spools.
	/// </summary>
	internal static int GetItemsListCount(ItemsList *list)
	{
		return Module1.pzm((FormDialog*)list);
	}

	internal static void CloseWrappedPane(WrappedPane *pane)
	{
		Module1.qcw((Pane*)pane);
	}

	/// <summary>
	/// The three command handlers ignore the event and differ only in the constant 3, 4 or 5 passed
	/// to nyl with the view.
	/// </summary>
	internal static int HandleCommand3(OleTreeView *view, CommandEvt *ev)
	{
		return Module1.nyl(view, 3U);
	}

	internal static int HandleCommand4(OleTreeView *view, CommandEvt *ev)
	{
		return Module1.nyl(view, 4U);
	}

	internal static int HandleCommand5(OleTreeView *view, CommandEvt *ev)
	{
		return Module1.nyl(view, 5U);
	}

	/// <summary>
	/// The map bar takes its runtime class from qhm. The item, fill, icon, control, position, edit
	/// and property bars further down all return nyn().
	/// </summary>
	internal static CRuntimeClass *GetMapRuntimeClass()
	{
		return Module1.qhm();
	}

	/// <summary>
	/// The bar argument is unused. Each Get*MessageMap returns a fixed map from its own Module1
	/// function, whatever the instance.
	/// </summary>
	internal static AFX_MSGMAP *GetMapMessageMap(MapControlBar *bar)
	{
		return Module1.nyq();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CanDockMapBar(MapControlBar *bar)
	{
		return Module1.qhj((CAdUiDockControlBar*)bar);
	}

	internal static int OnCreateMapBar(MapControlBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		return Module1.qha((CAdUiDockControlBar*)bar, lpCreateStruct);
	}

	internal static CRuntimeClass *GetItemRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetItemMessageMap(ItemToolBar *bar)
	{
		return Module1.nzf();
	}

	internal static CRuntimeClass *GetFillRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetFillMessageMap(FillToolBar *bar)
	{
		return Module1.nzu();
	}

	internal static int OnFillBarCommand(FillToolBar *bar)
	{
		return Module1.oaa(bar, 0L);
	}

	internal static int QueryFillBarState(FillToolBar *bar)
	{
		return Module1.nyx((MapControlBar*)bar);
	}

	internal static CRuntimeClass *GetIconRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetIconMessageMap(IconToolBar *bar)
	{
		return Module1.oah();
	}

	/// <summary>
	/// Discards the value returned by nyu and reports 0. OnIconBarCreateChecked instead returns
	/// whatever OnCreateMapBar returns.
	/// </summary>
	internal static int OnIconBarCreate(IconToolBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		Module1.nyu((MapControlBar*)bar, lpCreateStruct);
		return 0;
	}

	internal static int OnIconBarCreateChecked(IconToolBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		return Module1.OnCreateMapBar((MapControlBar*)bar, lpCreateStruct);
	}

	internal static int QueryIconBarState(IconToolBar *bar)
	{
		return Module1.nyx((MapControlBar*)bar);
	}

	internal static CRuntimeClass *GetControlRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetControlMessageMap(ControlToolBar *bar)
	{
		return Module1.oau();
	}

	internal static int OnControlBarCreate(ControlToolBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		return Module1.OnCreateMapBar((MapControlBar*)bar, lpCreateStruct);
	}

	/// <summary>
	/// Starts at -1 and flips it with bitwise NOT, giving 0, when nyu returns anything but -1. So a
	/// result of -1 from nyu yields -1, and a result of 0 or 5 yields 0.
	/// </summary>
	internal static int OnControlBarCreateInverted(ControlToolBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		int result = -1;
		int created = Module1.nyu((MapControlBar*)bar, lpCreateStruct);
		bool succeeded = created != -1;
		if (succeeded)
		{
			result = ~result;
		}
		return result;
	}

	internal static CRuntimeClass *GetPositionRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetPositionMessageMap(PositionDlgBar *bar)
	{
		return Module1.obg();
	}

	internal static CRuntimeClass *GetEditRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetEditMessageMap(EditDesignLineBar *bar)
	{
		return Module1.obu();
	}

	internal static int OnEditBarCreate(EditDesignLineBar *bar, tagCREATESTRUCTW *lpCreateStruct)
	{
		Module1.nyu((MapControlBar*)bar, lpCreateStruct);
		return 0;
	}

	internal static void OnEditBarSize(EditDesignLineBar *bar, CRect *lpRect, int bFloating, int flags)
	{
	}

	internal static int QueryEditBarState(EditDesignLineBar *bar)
	{
		return Module1.nyx((MapControlBar*)bar);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEditBarVisible(EditDesignLineBar *bar)
	{
		return Module1.nyz((MapControlBar*)bar);
	}

	/// <summary>
	/// Each WrappedPane handler reinterprets the pane as a Window, forwards the event unchanged to
	/// a Module1 function and returns that function's result.
	/// </summary>
	internal static int OnWrappedPaneCommand(WrappedPane *pane, CommandEvt *ev)
	{
		return Module1.qhw((Window*)pane, ev);
	}

	internal static int OnWrappedPanePopup(WrappedPane *pane, PopupEvt *ev)
	{
		return Module1.qft((Window*)pane, ev);
	}

	internal static int OnWrappedPaneClick(WrappedPane *pane, MouseClickEvt *ev)
	{
		return Module1.qhv((Window*)pane, ev);
	}

	internal static int OnWrappedPaneDoubleClick(WrappedPane *pane, MouseClickEvt *ev)
	{
		return Module1.qhu((Window*)pane, ev);
	}

	internal static int OnWrappedPaneMouseMove(WrappedPane *pane, MouseMoveEvt *ev)
	{
		return Module1.qht((Window*)pane, ev);
	}

	internal static int GetTextJigFlag(MapsTextJig *jig)
	{
		return 1;
	}

	internal static void SwapStorablePointers(Storable** Swap1, Storable** Swap2)
	{
		Storable* pointer = *Swap1;
		*Swap1 = *Swap2;
		*Swap2 = pointer;
	}

	/// <summary>
	/// Views the record slot as an AcDbObject** for acdbOpenObject, passing the value from qia as
	/// the last argument. The ErrorStatus comes back unchanged.
	/// </summary>
	internal static Acad.ErrorStatus OpenTextStyleRecord(AcDbTextStyleTableRecord **record, AcDbObjectId id, AcDb.OpenMode mode,
	[MarshalAs(UnmanagedType.U1)] bool openErased)
	{
		return Module1.acdbOpenObject((AcDbObject**)record, id, mode, openErased, Module1.qia());
	}

	/// <summary>
	/// Returns the point's address as a pointer to its first double. The 24-byte sequential layout
	/// gives room for three consecutive doubles.
	/// </summary>
	internal static double *asDblArray(AcGePoint3d *pnt)
	{
		return (double*)pnt;
	}

	internal static int GetMouseMonitorState(MouseMonitor *monitor)
	{
		return 0;
	}

	internal static MapsContainer *GetMapsContainerAt(NativeBlock32Slot115 *block, int where)
	{
		return Module1.oeq(block, where, 0);
	}

	/// <summary>
	/// Returns 0 without calling ofa when sizeEvent is null. Otherwise it returns ofa's result for
	/// the dialog; the event's contents are never read.
	/// </summary>
	internal static int OnSizeChanged(NewFillDlg *dialog, SizeEvt *sizeEvent)
	{
		int result = 0;
		bool hasEvent = sizeEvent != null;
		if (hasEvent)
		{
			result = Module1.ofa(dialog);
		}
		return result;
	}

	internal static int GetNewFillFlag(NewFillDlg *dialog)
	{
		return 0;
	}

	/// <summary>
	/// Only eventId 1076 is handled, and any other id returns -1 without touching eventData. The L,
	/// R and W variants below use the same gate and differ only in which function receives the
	/// data.
	/// </summary>
	internal static int OnNewFillEvent(NewFillDlg *dialog, int eventId, void *eventData)
	{
		int result = -1;
		bool isFillEvent = eventId == 1076;
		if (isFillEvent)
		{
			result = Module1.ofe(dialog, eventData);
		}
		return result;
	}

	internal static int OnNewFillEventL(NewFillDlg *dialog, int eventId, void *eventData)
	{
		int result = -1;
		bool isFillEvent = eventId == 1076;
		if (isFillEvent)
		{
			result = Module1.HandleNewFillData(dialog, eventData);
		}
		return result;
	}

	/// <summary>
	/// Returns -1 for null data. Otherwise it returns 0 and, when AFill exists, passes the int
	/// stored at eventData to ndz with 1 and 0. For example, data pointing at 7 calls ndz(AFill, 7,
	/// 1, 0). With AFill null, the data is accepted and ignored, still returning 0.
	/// </summary>
	internal static int HandleNewFillData(NewFillDlg *dialog, void *eventData)
	{
		int result = -1;
		bool hasData = eventData != null;
		if (hasData)
		{
			result = 0;
			bool hasFill = Module1.AFill != null;
			if (hasFill)
			{
				Module1.ndz(Module1.AFill, *(int*)eventData, 1, 0L);
			}
		}
		return result;
	}

	internal static int OnNewFillEventR(NewFillDlg *dialog, int eventId, void *eventData)
	{
		int result = -1;
		bool isFillEvent = eventId == 1076;
		if (isFillEvent)
		{
			result = Module1.ofs(dialog, eventData);
		}
		return result;
	}

	internal static int OnNewFillEventW(NewFillDlg *dialog, int eventId, void *eventData)
	{
		int result = -1;
		bool isFillEvent = eventId == 1076;
		if (isFillEvent)
		{
			result = Module1.ofx(dialog, eventData);
		}
		return result;
	}

	internal static int OnNewFillCommand(NewFillDlg *dialog, CommandEvt *ev)
	{
		return Module1.qhw((Window*)dialog, ev);
	}

	/// <summary>
	/// Reads the inserter's first 8 bytes as a handle. A value of 0 returns 0; otherwise the handle
	/// goes to pha and 1 is returned. The stored value is left in place.
	/// </summary>
	internal static int ReleaseDesignFitting(DesignFittingInserter *inserter)
	{
		ulong handle = (ulong)(*(long*)inserter);
		bool isEmpty = handle == 0UL;
		int result;
		if (isEmpty)
		{
			result = 0;
		}
		else
		{
			Module1.pha(handle);
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Does nothing unless both AFill and the SystemDef obtained from ndv are non-null. The dialog
	/// argument is not used.
	/// </summary>
	internal static void ApplySizes(NewFillDlg *dialog, SizeArray *sizes)
	{
		bool hasFill = Module1.AFill != null;
		if (hasFill)
		{
			SystemDef* systemDef = Module1.ndv(Module1.AFill);
			bool hasSystem = systemDef != null;
			if (hasSystem)
			{
				Module1.qjy(systemDef, sizes);
			}
		}
	}

	internal static void DestroyAnr(NativeBlock32Slot79 *block)
	{
		Module1.ogq(block, 0);
	}

	internal static void FinalizeAnr(NativeBlock32Slot79 *block)
	{
		Module1.ogp(block, 0);
	}

	/// <summary>
	/// Calls oht only when qdp returns exactly 1, qmi yields a non-null entry at index 0 and
	/// acedGetAcadDwgView is non-null. The result is 0 in every case.
	/// </summary>
	internal static int OnPageViewActivate(OlePageView *view)
	{
		bool ready = Module1.qdp((ListView*)view) == 1 && Module1.qmi((ListView*)view, 0) != null && Module1.acedGetAcadDwgView() != null;
		if (ready)
		{
			Module1.oht(view, 0L);
		}
		return 0;
	}

	internal static int OnPageViewNotify(OlePageView *view, LVNotifyEvt *ev)
	{
		return 1;
	}

	/// <summary>
	/// The Post variants call qlj and the Send variants call qli. The Alt pair differs only in
	/// passing 32967 instead of 32966; the trailing -1, 0 and 0 are fixed in all four.
	/// </summary>
	internal static int PostPageViewEvent(OlePageView *view, void *who, c.acg how)
	{
		return Module1.qlj((EventFulHandle*)view, who, how, 32966U, -1, 0U, 0L);
	}

	internal static int SendPageViewEvent(OlePageView *view, void *who, c.acg how)
	{
		return Module1.qli((EventFulHandle*)view, who, how, 32966U, -1, 0U, 0L);
	}

	internal static int PostPageViewEventAlt(OlePageView *view, void *who, c.acg how)
	{
		return Module1.qlj((EventFulHandle*)view, who, how, 32967U, -1, 0U, 0L);
	}

	internal static int SendPageViewEventAlt(OlePageView *view, void *who, c.acg how)
	{
		return Module1.qli((EventFulHandle*)view, who, how, 32967U, -1, 0U, 0L);
	}
	
	/// <summary>
	/// Adds the working angle and wraps a sum above 180 down by 360, so 150 + 60 = 210 becomes
	/// -150. Only one wrap is applied and only upward overflow is handled; a sum such as -200 is
	/// returned as is.
	/// </summary>
	internal static double RelToAbsCompAngle(double angle, double workingAngle)
	{
		double result = angle + workingAngle;
		bool overRange = result > 180.0;
		if (overRange)
		{
			result -= 360.0;
		}
		return result;
	}

	/// <summary>
	/// Subtracts workAngle and wraps a difference below -180 up by 360, so -170 - 30 = -200 becomes
	/// 160. A difference above 180, such as 170 - (-30) = 200, is not wrapped.
	/// </summary>
	internal static double AbsToRelCompAngle(double angle, double workAngle)
	{
		double result = angle - workAngle;
		bool underRange = result < -180.0;
		if (underRange)
		{
			result += 360.0;
		}
		return result;
	}

	internal static int OnPolyFillCommand(PolyFillDlg *dialog, CommandEvt *ev)
	{
		Module1.SetSpec();
		return 0;
	}

	/// <summary>
	/// Sets the nominal width and depth on AFill through neu and the library type through nfd
	/// before the scan below reads values and tolerances for isplanar.
	/// </summary>
	internal static int AngleAvailable(double angle, int libType, double nomWidth, double nomDepth, int isplanar)
	{
		Module1.neu(Module1.AFill, nomWidth, nomDepth);
		Module1.nfd(Module1.AFill, libType);
		int match = -1;
		int fallback = -1;
		int i;
		// NumOfValues is re-evaluated on every pass. A negative value is never compared with
		// angle; its index is kept as the fallback, the latest such index seen. The first entry
		// strictly within its tolerance of angle ends the loop. For example, values {-1, 90, 45}
		// with tolerance 1 give 2 for angle 45.5 and fallback 0 for angle 10. With no negative
		// entry and no match, the result is -1.
		for (i = 0; i < Module1.NumOfValues(isplanar); i++)
		{
			double valueAt = Module1.GetValueAt(i, isplanar);
			double toleranceAt = Module1.GetToleranceAt(i, isplanar);
			bool isAny = valueAt < 0.0;
			if (isAny)
			{
				fallback = i;
			}
			else
			{
				bool withinTolerance = Module1.AbsoluteValue(angle - valueAt) < toleranceAt;
				if (withinTolerance)
				{
					match = i;
				}
			}
			bool found = match >= 0;
			if (found)
			{
				break;
			}
		}
		int result;
		bool hasMatch = match >= 0;
		if (hasMatch)
		{
			result = match;
		}
		else
		{
			result = fallback;
		}
		return result;
	}

	/// <summary>
	/// Follows the same disposal pattern as DisposeContainerEndPoint, with nnb as the cleanup step.
	/// </summary>
	internal static void* DisposeFittingNode(FittingNode *node, uint flags)
	{
		Module1.nnb(node);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(node);
		}
		return node;
	}

	/// <summary>
	/// Follows the same disposal pattern, with qmr as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DisposeItemConnectivity(ItemConnectivity *connectivity, uint flags)
	{
		Module1.qmr(connectivity);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(connectivity);
		}
		return connectivity;
	}

	/// <summary>
	/// Follows the same disposal pattern, with nwb as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DisposeCadConnectivity(CadConnectivity *connectivity, uint flags)
	{
		Module1.nwb(connectivity);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(connectivity);
		}
		return connectivity;
	}

	internal static void DestroyAnv(NativeBlock32Slot52 *block)
	{
		Module1.okr(block, 0);
	}

	internal static void DestroyAnu(NativeBlock32Slot27 *block)
	{
		Module1.okt(block, 0);
	}

	/// <summary>
	/// Follows the same disposal pattern, with qmm as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DisposeCircuitHolder(CircuitHolder *holder, uint flags)
	{
		Module1.qmm(holder);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(holder);
		}
		return holder;
	}

	internal static void FinalizeAnv(NativeBlock32Slot52 *block)
	{
		Module1.okv(block, 0);
	}

	internal static void FinalizeAnu(NativeBlock32Slot27 *block)
	{
		Module1.oks(block, 0);
	}

	internal static void ClearObjectId2(AcDbObjectId *id)
	{
		*(long*)id = 0L;
	}

	internal static void DestroyOz(NativeBlock32Slot99 *block)
	{
		Module1.lzv(block, 0);
	}

	internal static CRuntimeClass *GetPropertyRuntimeClass()
	{
		return Module1.nyn();
	}

	internal static AFX_MSGMAP *GetPropertyMessageMap(PropertyPageToolBar *bar)
	{
		return Module1.olj();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsPropertyToolBarHidden(PropertyPageToolBar *bar)
	{
		return false;
	}

	/// <summary>
	/// Follows the same disposal pattern, with omq as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DisposeEndInfo(EndInfo *info, uint flags)
	{
		Module1.omq(info);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(info);
		}
		return info;
	}

	/// <summary>
	/// Passes three bytes of the acedGetRGB value to ost: bits 0-7, then bits 8-15, then bits
	/// 16-23. Bits 24-31 are dropped. For example, 0x00FF8040 passes 0x40, 0x80 and 0xFF. The same
	/// color pointer is returned after filling.
	/// </summary>
	internal static wColor *acadToWinCol(wColor *color, int index)
	{
		uint rgb = Module1.acedGetRGB(index);
		Module1.ost(color, (byte)rgb, (byte)(rgb >> 8), (byte)(rgb >> 16));
		return color;
	}

	/// <summary>
	/// Follows the same disposal pattern, with qpd as the cleanup step before the optional delete.
	/// </summary>
	internal static void* DisposeIniFile(iniFile *file, uint flags)
	{
		Module1.qpd(file);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(file);
		}
		return file;
	}

	internal static int OnSpoolerCommand(Spooler *spooler, CommandEvt *ev)
	{
		return 1;
	}

	internal static int GetDefinedSpoolsCount(DefinedSpools *spools)
	{
		return Module1.pzm((FormDialog*)spools);
	}
	
	internal static int couldBeAuto(ItemStruct *item, double val, int DimPos)
	{
		return 0;
	}

	/// <summary>
	/// Requests an IDispatch through qqy from the AutoCAD application object, viewed as a
	/// CCmdTarget, with argument 1. It returns 0 and leaves *pVal untouched when none comes back;
	/// otherwise it stores the result and returns 1.
	/// </summary>
	internal static int getApplication(IDispatch **pVal)
	{
		IDispatch* application = Module1.qqy((CCmdTarget*)Module1.acedGetAcadWinApp(), 1);
		bool missing = application == null;
		int result;
		if (missing)
		{
			result = 0;
		}
		else
		{
			*pVal = application;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Menus are always cleaned up and rebuilt, and toolbars are always rebuilt. Old toolbars are
	/// cleaned up first only when doToolBar is non-zero. Each cleanup precedes the matching create.
	/// </summary>
	internal static void UpdateUserInterface(int doToolBar)
	{
		Module1.CleanUpMenus();
		bool cleanToolbars = doToolBar != 0;
		if (cleanToolbars)
		{
			Module1.CleanUpToolbars();
		}
		Module1.CreateMenus();
		Module1.CreateToolbars();
	}
	
	internal static void CleanUpUserInterface()
	{
		Module1.CleanUpMenus();
	}

	internal static void DestroyBstrData(_bstr_t.Data_t *data)
	{
		Module1.ooz(data);
	}

	/// <summary>
	/// Follows the same disposal pattern, with ooz as the cleanup step. DestroyBstrData above
	/// performs only that cleanup, with no delete.
	/// </summary>
	internal static void *DisposeBstrData(_bstr_t.Data_t *data, uint flags)
	{
		Module1.ooz(data);
		bool deleteMemory = (flags & 1U) != 0U;
		if (deleteMemory)
		{
			Module1.@delete(data);
		}
		return data;
	}

	/// <summary>
	/// Treats the first 8 bytes of the _bstr_t as its data pointer. When non-zero, the pointer is
	/// handed to opc and the field is zeroed, so a second call does nothing. ReleaseBstrValue below
	/// behaves identically.
	/// </summary>
	internal static void ReleaseBstr(_bstr_t *value)
	{
		ulong data = (ulong)(*(long*)value);
		bool hasData = data != 0UL;
		if (hasData)
		{
			Module1.opc(data);
			*(long*)value = 0L;
		}
	}

	internal static void ReleaseBstrValue(_bstr_t *value)
	{
		ulong data = (ulong)(*(long*)value);
		bool hasData = data != 0UL;
		if (hasData)
		{
			Module1.opc(data);
			*(long*)value = 0L;
		}
	}

	internal static void *AllocateRaw(ulong size)
	{
		return Module1.@new(size);
	}

	internal static char **AsCharPointerPointer(_bstr_t.Data_t *data)
	{
		return (char **)data;
	}

	/// <summary>
	/// __native_dllmain_reason uses uint.MaxValue for no reason recorded, 1 for process attach and
	/// 0 for process detach.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDllMainReason()
	{
		return Module1.__native_dllmain_reason != uint.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllProcessAttach()
	{
		return Module1.__native_dllmain_reason == 1U;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllProcessDetach()
	{
		return Module1.__native_dllmain_reason == 0U;
	}

	/// <summary>
	/// Returns true when no reason is recorded, or when the recorded reason is neither attach nor
	/// detach; a reason of 2 returns true, while 0 or 1 returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllStartupPending()
	{
		bool attached = Module1.__native_dllmain_reason != uint.MaxValue;
		bool pending;
		if (attached)
		{
			pending = (Module1.__native_dllmain_reason != 1U && Module1.__native_dllmain_reason != 0U);
		}
		else
		{
			pending = true;
		}
		return pending;
	}

	/// <summary>
	/// Keeps the original load failure and the later cleanup failure together in one exception, so
	/// neither is lost.
	/// </summary>
	internal static void ThrowNestedModuleException(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal static int KeepAliveCookie(void *cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool ShouldRunInitializers()
	{
		// Initializers run when the first process check passes and kti is not yet set, or when the
		// second check passes, NativeInitialized is clear and native startup has not begun.
		return (Module1.opu() && !Module1.kti) || (Module1.opv() && !Module1.NativeInitialized && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInitializedFlag()
	{
		return Module1.ModuleInitialized;
	}

	/// <summary>
	/// Each Reset* method returns one piece of module state to zero, false or Uninitialized.
	/// </summary>
	internal static void ResetUnloadEventCount()
	{
		Module1.UnloadEventCount = 0;
	}

	internal static void ResetUnloadEventSignal()
	{
		Module1.UnloadEventSignal = 0;
	}

	internal static void ResetShutdownRequested()
	{
		Module1.ShutdownRequested = false;
	}

	internal static void ResetPrimaryProgress()
	{
		Module1.PrimaryProgress = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetTertiaryProgress()
	{
		Module1.TertiaryProgress = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetFinalProgress()
	{
		Module1.FinalProgress = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	internal static void ResetSecondaryProgress()
	{
		Module1.SecondaryProgress = CrtImplementationDetails.Progress.State.Uninitialized;
	}

	/// <summary>
	/// Stores this stage's failure text in the support's GC handle before calling opy. A later
	/// GetGcHandleTarget on the same support, as TryLoadModule's catch performs, then yields the
	/// text of the last stage entered.
	/// </summary>
	[SecurityCritical]
	internal static void RunDefaultDomainInitialization(CrtImplementationDetails.LanguageSupport *support)
	{
		Module1.SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.opy();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport *support)
	{
		// Records this stage's failure text first, then subscribes OnModuleUnload to the module
		// uninitializer's unload events.
		Module1.SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
		EventHandler eventHandler = new EventHandler(Module1.OnModuleUnload);
		Module1.RegisterUnloadHandler(eventHandler);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback, then undoes runtime startup only if NativeRuntimeStarted shows it
	/// happened, and resets the flags so startup can run again.
	/// </summary>
	[SecurityCritical]
	internal static int OnProcessExit(void *cookie)
	{
		Module1._exit_callback();
		// kti is cleared even when the runtime was never started, which lets the first branch of
		// ShouldRunInitializers succeed again.
		Module1.kti = false;
		bool runtimeStarted = Module1.NativeRuntimeStarted;
		if (runtimeStarted)
		{
			Module1._cexit();
			Module1.__native_startup_state = __enative_startup_state.__uninitialized;
			Module1.NativeRuntimeStarted = false;
		}
		Module1.NativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// UnloadEventSignal makes the body run only once even when several unload events fire. The
	/// final cleanup runs only when this call drops LoadedDomainCount to zero.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	[SecurityCritical]
	internal static void OnModuleUnload(object source, EventArgs arguments)
	{
		// Nothing happens until UnloadEventCount is non-zero.
		bool hasExits = Module1.UnloadEventCount != 0;
		if (hasExits)
		{
			bool firstCall = Interlocked.Exchange(ref Module1.UnloadEventSignal, 1) == 0;
			if (firstCall)
			{
				bool lastReference = Interlocked.Decrement(ref Module1.LoadedDomainCount) == 0;
				// The app exit callback runs on the first signal even while other domains still
				// hold references; only oqp waits for the count to reach zero.
				Module1.RunAppExitCallback();
				if (lastReference)
				{
					Module1.oqp();
				}
			}
		}
	}

	/// <summary>
	/// Undoes TryLoadModule's increment of LoadedDomainCount, running the exit callback and, on the
	/// last reference, oqp. If this cleanup itself throws, the original and the new exception are
	/// combined by ThrowNestedModuleException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void ReleaseOnFailure(CrtImplementationDetails.LanguageSupport *support, Exception innerException)
	{
		try
		{
			bool lastReference = Interlocked.Decrement(ref Module1.LoadedDomainCount) == 0;
			Module1.RunAppExitCallback();
			if (lastReference)
			{
				Module1.oqp();
			}
		}
		catch (Exception ex)
		{
			Module1.ThrowNestedModuleException(innerException, ex);
		}
	}

	/// <summary>
	/// Must run before SetGcHandleTarget or GetGcHandleTarget on the same support, since those read
	/// the handle held in its first 8 bytes. FreeHandleSlot releases that handle.
	/// </summary>
	[SecurityCritical]
	internal static CrtImplementationDetails.LanguageSupport *AllocateHandleSlot(CrtImplementationDetails.LanguageSupport *support)
	{
		Module1.AllocateGcHandle((GcHandleSlot*)support);
		return support;
	}

	[SecurityCritical]
	internal static void FreeHandleSlot(CrtImplementationDetails.LanguageSupport *support)
	{
		Module1.FreeGcHandle((GcHandleSlot*)support);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void TryLoadModule(CrtImplementationDetails.LanguageSupport *support)
	{
		// The increment sits in an empty try's finally block, so it cannot be cut short by an
		// asynchronous abort. referenceTaken therefore always reflects whether LoadedDomainCount was
		// raised.
		bool referenceTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.SetGcHandleTarget((GcHandleSlot*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.LoadedDomainCount);
				referenceTaken = true;
			}
			// oqm runs only after the count is raised, so any exception from it reaches the catch
			// with referenceTaken true and the count is lowered again.
			Module1.oqm(support);
		}
		catch (Exception innerException)
		{
			if (referenceTaken)
			{
				Module1.ReleaseOnFailure(support, innerException);
			}
			// The message used is whatever text the support's GC handle holds at this point, and
			// the load exception is thrown even after a successful release.
			Module1.ThrowModuleLoadException(Module1.GetGcHandleTarget((GcHandleSlot*)support), innerException);
		}
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its IntPtr form in the slot's first 8
	/// bytes. The handle keeps any later target alive until FreeGcHandle runs.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static GcHandleSlot *AllocateGcHandle(GcHandleSlot *slot)
	{
		IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)slot = (long)value.ToPointer();
		return slot;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot. A slot already zeroed this way cannot be freed again,
	/// because converting zero to a GCHandle throws.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeGcHandle(GcHandleSlot *slot)
	{
		IntPtr intPtr = new IntPtr(*(long*)slot);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static GcHandleSlot *SetGcHandleTarget(GcHandleSlot *slot, string text)
	{
		IntPtr intPtr = new IntPtr(*(long*)slot);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = text;
		return slot;
	}

	/// <summary>
	/// The cast expects a string or null as the target, which is what SetGcHandleTarget stores.
	/// </summary>
	[SecuritySafeCritical]
	internal static string GetGcHandleTarget(GcHandleSlot *slot)
	{
		IntPtr intPtr = new IntPtr(*(long*)slot);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (string)gcHandle.Target;
	}

	/// <summary>
	/// Rebuilds a GCHandle from storedValueHandle and returns the handle itself boxed as a
	/// ValueType, not the object it refers to.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static ValueType GetHandleValue()
	{
		bool hasHandle = Module1.storedValueHandle != null;
		ValueType result;
		if (hasHandle)
		{
			IntPtr intPtr = new IntPtr(Module1.storedValueHandle);
			result = (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Clears storedValueHandle before handing the new object to orc.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void SetHandleValue(object value)
	{
		Module1.storedValueHandle = 0L;
		Module1.orc(value);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasHandle()
	{
		return Module1.ord() != null;
	}

	/// <summary>
	/// Nested enter and leave calls are counted in lockDepth. The handle object is created, and the
	/// count reset, only when no handle exists yet.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterHandleScope()
	{
		bool missing = !Module1.HasHandle();
		if (missing)
		{
			Module1.SetHandleValue(new object());
			Module1.lockDepth = 0;
		}
		// For example, the first call creates the object and leaves lockDepth at 1, and a nested
		// call raises it to 2.
		Module1.lockDepth = Module1.lockDepth + 1;
	}

	/// <summary>
	/// Each call should pair with an earlier EnterHandleScope. ore runs when the depth returns to
	/// exactly zero; an extra call takes lockDepth below zero without calling ore.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void LeaveHandleScope()
	{
		Module1.lockDepth = Module1.lockDepth - 1;
		bool released = Module1.lockDepth == 0;
		if (released)
		{
			Module1.ore();
		}
	}

	/// <summary>
	/// Locks on the object returned by ord. Callers check HasHandle first, as TryEnterHandleMonitor
	/// does, because Monitor.Enter throws on a null object.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterHandleMonitor()
	{
		Monitor.Enter(Module1.ord());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitHandleMonitor()
	{
		Monitor.Exit(Module1.ord());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterHandleMonitor()
	{
		bool result = false;
		bool hasHandle = Module1.HasHandle();
		if (hasHandle)
		{
			Module1.EnterHandleMonitor();
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryExitHandleMonitor()
	{
		bool result = false;
		bool hasHandle = Module1.HasHandle();
		if (hasHandle)
		{
			Module1.ExitHandleMonitor();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Always enters the scope and raises lockDepth, even when no handle results, so every call
	/// must be matched by ReleaseHandleRef.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireHandleRef()
	{
		Module1.EnterHandleScope();
		return Module1.HasHandle();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseHandleRef()
	{
		Module1.LeaveHandleScope();
	}

	/// <summary>
	/// Allocates 256 unmanaged bytes for the exit list and stores the encoded address as both begin
	/// and end, so the list starts empty. The size of 32 is 256 bytes divided into 8-byte entries.
	/// Returns 0 only when no handle is held after entering the scope.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		bool acquired = Module1.AcquireHandleRef() == true;
		int result;
		if (acquired)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size_m = 32UL;
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same setup for the app-domain exit list, except that both branches return 1, so a missing
	/// handle does not change the result.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_app_domain()
	{
		bool acquired = Module1.AcquireHandleRef() == true;
		int result;
		if (acquired)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32UL;
			result = 1;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandleOfThis()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata method token, resolves it within this module and
	/// returns the method's native entry point. A value that is not a valid method token here makes
	/// ResolveMethodHandle throw.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = Module1.GetModuleHandleOfThis();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer;
		functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

}

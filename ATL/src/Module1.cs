internal partial class Module1 {
    /// <summary>
    /// Routes a failing HRESULT to an MFC exception. One specific code becomes a memory exception
    /// and every other code becomes an OLE exception. AfxThrowMemoryException throws, so the OLE
    /// call runs only for the other codes. Callers pass failures only; a success code would still
    /// throw.
    /// </summary>
    internal static void ThrowHResultException(int hr) {
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    /// <summary>
    /// Releases the OS resources of the critical section inside the wrapper and always reports 0.
    /// No thread may own or wait on the section when this runs.
    /// </summary>
    internal static unsafe int DisposeCriticalSection(ATL.CComCriticalSection* section) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }
    /// <summary>
    /// Returns a fresh BSTR holding the same bytes as the wrapper's string, or null when the
    /// wrapper holds no string. SysStringByteLen supplies the length, so embedded nulls are kept.
    /// The caller owns the new string and frees it with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* bstr) {
        ulong text = (ulong)(*(long*)bstr);
        if (text == 0ul) {
            return null;
        }
        if (text != 0ul) {
            return SysAllocStringByteLen((sbyte*)*(long*)bstr, SysStringByteLen((char*)text));
        }
        return SysAllocStringByteLen(null, 0u);
    }
    /// <summary>
    /// Checks only the raw pointer. An allocated zero-length BSTR is non-null, so it counts as not
    /// empty here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* bstr) {
        return *(long*)bstr == 0L;
    }
    /// <summary>
    /// Hands back VariantCopy's HRESULT without throwing. This differs from AssignVariant below,
    /// which raises a COM error on failure. VariantCopy clears the destination before copying into
    /// it.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* variant, tagVARIANT* pSrc) {
        return VariantCopy((tagVARIANT*)variant, pSrc);
    }
    /// <summary>
    /// Copies the 8-byte time value and returns the target, so assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* CopyTimeSpan(ATL.CFileTimeSpan* target, ATL.CFileTimeSpan* span) {
        *(long*)target = *(long*)span;
        return target;
    }
    internal static int _AfxInitManaged() {
        return 0;
    }
    /// <summary>
    /// Writes nothing into the target and returns it unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* target, CDumpContext* dcSrc) {
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* target, ATL.CHandle* h) {
        // The source is cleared before the target is written, so exactly one wrapper owns the
        // handle afterwards. Whatever the target held before is closed first.
        void* value = *(void**)h;
        *(void**)h = null;
        if (*(void**)target != null) {
            CloseHandle(*(void**)target);
        }
        *(void**)target = value;
        return target;
    }
    /// <summary>
    /// Overwrites the stored handle without closing the one already held. MoveHandle is the member
    /// that closes a previous value.
    /// </summary>
    internal static unsafe void SetHandleValue(ATL.CHandle* handle, void* h) {
        *(void**)handle = h;
    }
    /// <summary>
    /// Hands the raw handle to the caller and nulls the wrapper, so the wrapper no longer closes
    /// it. The caller then owns the handle and must close it. A wrapper that was already empty
    /// yields null.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* handle) {
        void* value = *(void**)handle;
        *(void**)handle = null;
        return value;
    }
    /// <summary>
    /// Returns the pointer it was given without initialising anything.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* CreateReleaseFactories(ATL.CAtlReleaseManagedClassFactories* factories) {
        return factories;
    }
    /// <summary>
    /// Registers kzk with the CRT's managed atexit list, so it runs when that list is processed at
    /// exit. Calling this twice registers it twice.
    /// </summary>
    internal static unsafe void RegisterExitHandler() {
        _atexit_m((delegate*<void>)(&kzk));
    }
    /// <summary>
    /// Copies through the runtime's __ExceptionPtrCopy instead of a raw write, so the stored
    /// exception's bookkeeping is left to the runtime helper.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* target, std.exception_ptr* source) {
        __ExceptionPtrCopy(target, source);
        return target;
    }
    /// <summary>
    /// The body is empty: no field of the iterator is touched.
    /// </summary>
    internal static unsafe void ResetIteratorBase(std._Iterator_base12* iterator) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ej* AssignSlot(std.ej* target, std.ej* source) {
        return target;
    }
    /// <summary>
    /// An object id is held as one 8-byte stub pointer. Zeroing it makes IsNullObjectId return true
    /// for this id afterwards.
    /// </summary>
    internal static unsafe AcDbObjectId* ClearObjectId(AcDbObjectId* id) {
        *(long*)id = 0L;
        return id;
    }
    /// <summary>
    /// Copies the 8-byte stub pointer, so both ids then refer to the same database stub.
    /// </summary>
    internal static unsafe AcDbObjectId* CopyObjectId(AcDbObjectId* target, AcDbObjectId* source) {
        *(long*)target = *(long*)source;
        return target;
    }
    /// <summary>
    /// Color and transparency both fit in one 4-byte word, so a single int write copies the whole
    /// value. CopyEntityColor below does the same.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AcCmEntityColor* AssignEntityColor(AcCmEntityColor* target, AcCmEntityColor* color) {
        *(int*)target = *(int*)color;
        return target;
    }
    internal static unsafe AcCmEntityColor* CopyEntityColor(AcCmEntityColor* target, AcCmEntityColor* color) {
        *(int*)target = *(int*)color;
        return target;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AcCmTransparency* AssignTransparency(AcCmTransparency* target, AcCmTransparency* other) {
        *(int*)target = *(int*)other;
        return target;
    }
    /// <summary>
    /// Reads the first pointer-sized field of the dim data as the dimension entity. No ownership
    /// passes to the caller.
    /// </summary>
    internal static unsafe AcDbDimension* GetDimensionFromData(AcDbDimData* data) {
        return *(AcDbDimension**)data;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe LinearGroupInfo* AssignLinearGroupInfo(LinearGroupInfo* target, LinearGroupInfo* other) {
        lbh(target, other);
        return target;
    }
    /// <summary>
    /// A negative HRESULT has its failure bit set and raises a COM error through _com_issue_error.
    /// Zero and positive values such as S_FALSE (1) return normally.
    /// </summary>
    internal static void ThrowIfComError(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* AssignVariant(_variant_t* target, _variant_t* varSrc) {
        // The target already holds a value; VariantCopy clears it first, so a string or
        // interface it held is freed.
        int result = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
        // A failed copy throws a COM error, leaving the target in its cleared empty state.
        if (result < 0) {
            _com_issue_error(result);
        }
        return target;
    }
    /// <summary>
    /// Reinterprets the grip data pointer as a point. This relies on the grip's point being stored
    /// at the very start of the structure.
    /// </summary>
    internal static unsafe AcGePoint3d* AsPoint3d(AcDbGripData* grip) {
        return (AcGePoint3d*)grip;
    }
    /// <summary>
    /// Calls ldo on the block with 0 as the second argument. Each block type below has a State and
    /// a Cache member that follow this pattern, each with its own helper.
    /// </summary>
    internal static unsafe void ResetIeState(NativeBlock32Slot104* block) {
        ldo(block, 0);
    }
    internal static unsafe void ResetIeCache(NativeBlock32Slot104* block) {
        ldn(block, 0);
    }
    internal static unsafe void DisposeQg(qg* block) {
        ldq(block);
    }
    /// <summary>
    /// These Map wrappers forward to the host's aced input calls. They widen the int buffer length
    /// to the unsigned 64-bit size those calls take. A negative bufLen would turn into a very large
    /// size.
    /// </summary>
    internal static unsafe int MapacedGetKword(char* prompt, char* result, int bufLen) {
        return acedGetKword(prompt, result, (ulong)bufLen);
    }
    internal static unsafe int MapacedGetString(int crOnly, char* prompt, char* result, int bufLen) {
        return acedGetString(crOnly, prompt, result, (ulong)bufLen);
    }
    internal static unsafe int MapacedGetPoint(double* pt, char* prompt, double* result) {
        return acedGetPoint(pt, prompt, result);
    }
    internal static unsafe int MapacedGetInt(char* prompt, int* result) {
        return acedGetInt(prompt, result);
    }
    internal static unsafe int MapacedGetReal(char* prompt, double* result) {
        return acedGetReal(prompt, result);
    }
    internal static unsafe int MapacedInitGet(int val, char* keyWordList) {
        return acedInitGet(val, keyWordList);
    }
    /// <summary>
    /// Always tells vswprintf_s the destination holds 2048 wide characters, whatever _Dest really
    /// is. The buffer must be at least that large. The return value is vswprintf_s's character
    /// count, or its negative failure result.
    /// </summary>
    internal static unsafe int FormatWideString(c.so* _Dest, char* _Format, sbyte* _Args) {
        return vswprintf_s((char*)_Dest, 2048ul, _Format, _Args);
    }
    /// <summary>
    /// Defaults to 1 when GetCadductService returns null. Only when a service exists does msk
    /// decide the result.
    /// </summary>
    internal static unsafe int IsArchive() {
        int archive = 1;
        CadductService* service = GetCadductService();
        if (service != null) {
            archive = msk(service);
        }
        return archive;
    }
    /// <summary>
    /// Calls Afiller() twice: once to test for null and once to pass to ndx with 0. Nothing happens
    /// when it returns null.
    /// </summary>
    internal static unsafe void ArxDbArchiveDeconstructor() {
        if (Afiller() != null) {
            ndx(Afiller(), 0L);
        }
    }
    internal static unsafe void ClearHmState(hm* list) {
        lej(list, 0);
    }
    internal static unsafe void ClearHmCache(hm* list) {
        lel(list, 0);
    }
    /// <summary>
    /// Ignores both the manager and the document. Every activation simply refreshes the title bar
    /// text.
    /// </summary>
    internal static unsafe void OnDocumentActivated(AsdkDataManager* manager, AcApDocument* pActivatedDoc) {
        UpdateTitleBarText();
    }
    internal static unsafe void ResetDataManager(AsdkDataManager* manager) {
    }
    internal static unsafe void ClearAesState(NativeBlock32Slot111* block) {
        lfm(block, 0);
    }
    /// <summary>
    /// Follows the deleting-destructor pattern. mrn always tears the object down, and bit 0 of
    /// flags decides whether its memory is freed too. With flags 0 only the teardown runs and the
    /// storage stays with its owner. With flags 1 the memory is freed, so the returned pointer must
    /// not be used. The other Delete members below work the same way.
    /// </summary>
    internal static unsafe void* DeleteMapDocData(MapDocData* data, uint flags) {
        mrn(data);
        if ((flags & 1u) != 0u) {
            delete(data);
        }
        return data;
    }
    internal static unsafe void ClearAesCache(NativeBlock32Slot111* block) {
        lfl(block, 0);
    }
    internal static unsafe void DetachDocManagerReactor(AcApDocManagerReactor* reactor) {
    }
    internal static unsafe void ReleaseRxObject(AcRxObject* obj) {
    }
    /// <summary>
    /// Inverts lhx: gives 1 when lhx returns 0 and 0 for any other value.
    /// </summary>
    internal static unsafe int IsFillerEmpty(BaseFiller* filler) {
        int result;
        if (lhx(filler) == 0) {
            result = 1;
        } else {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Reports 0 without reading the filler.
    /// </summary>
    internal static unsafe int NoOpFiller(BaseFiller* filler) {
        return 0;
    }
    internal static unsafe void* DeleteFillObject(FillObject* fill, uint flags) {
        njb(fill);
        if ((flags & 1u) != 0u) {
            delete(fill);
        }
        return fill;
    }
    internal static unsafe void ResetPointFilter(AcEdInputPointFilter* filter) {
    }
    internal static unsafe void* DeleteStraightRun(StraightRun* run, uint flags) {
        oom(run);
        if ((flags & 1u) != 0u) {
            delete(run);
        }
        return run;
    }
    internal static unsafe void* DeleteBendFillObject(BendFillObject* bend, uint flags) {
        lpl(bend);
        if ((flags & 1u) != 0u) {
            delete(bend);
        }
        return bend;
    }
    internal static unsafe void* DeleteOffsetFillObject(OffsetFillObject* offset, uint flags) {
        ogt(offset);
        if ((flags & 1u) != 0u) {
            delete(offset);
        }
        return offset;
    }
    /// <summary>
    /// The Get*Slot members forward the index to their helper unchanged. Any range handling is left
    /// to that helper.
    /// </summary>
    internal static unsafe int* GetIntSlot(gx* array, int which) {
        return lkr(array, which);
    }
    internal static unsafe double* GetDoubleSlot(SizeArray* sizes, int which) {
        return lkw(sizes, which);
    }
    internal static unsafe ez* GetItemSlot(afg* array, int which) {
        return lmg(array, which);
    }
    internal static unsafe void ClearAfhState(NativeBlock32Slot71* block) {
        ljy(block, 0);
    }
    internal static unsafe void ClearAffState(NativeBlock32Slot72* block) {
        lkf(block, 0);
    }
    internal static unsafe void ClearAfkState(NativeBlock32Slot32* block) {
        lmq(block, 0);
    }
    /// <summary>
    /// A plain three-step swap through a temporary. Passing the same address twice leaves the value
    /// unchanged. The other Swap members work the same way.
    /// </summary>
    internal static unsafe void SwapFaPointers(SizeArray** Swap1, SizeArray** Swap2) {
        SizeArray* temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    internal static unsafe void SwapInts(int* Swap1, int* Swap2) {
        int temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    /// <summary>
    /// Uses a sign test, not Math.Abs. -0.0 is not less than 0, so it comes back as -0.0, and NaN
    /// comes back as NaN. For example, -2.5 gives 2.5.
    /// </summary>
    internal static double AbsoluteValue(double val) {
        double result;
        if (val < 0d) {
            result = -val;
        } else {
            result = val;
        }
        return result;
    }
    /// <summary>
    /// On a tie the first argument is returned. For example, MaxInt(4, 4) returns first, and
    /// MaxInt(3, 7) returns 7.
    /// </summary>
    internal static int MaxInt(int first, int second) {
        int result;
        if (first < second) {
            result = second;
        } else {
            result = first;
        }
        return result;
    }
    internal static unsafe void ClearAfoState(NativeBlock32Slot115* block) {
        lmz(block, 0);
    }
    /// <summary>
    /// Ties keep first. If either argument is NaN, the &gt;= test is false, so second is returned.
    /// For example, MaxDouble(NaN, 1) gives 1, and MaxDouble(1, NaN) gives NaN.
    /// </summary>
    internal static double MaxDouble(double first, double second) {
        double result;
        if (first >= second) {
            result = first;
        } else {
            result = second;
        }
        return result;
    }
    /// <summary>
    /// As in MaxDouble, a NaN on either side fails the comparison and yields second. MinDouble(2,
    /// 2) returns first.
    /// </summary>
    internal static double MinDouble(double first, double second) {
        double result;
        if (first <= second) {
            result = first;
        } else {
            result = second;
        }
        return result;
    }
    internal static unsafe void ClearAfmState(afm* block) {
        lnb(block, 0);
    }
    internal static unsafe void ClearAfnState(NativeBlock32Slot16* block) {
        lnd(block, 0);
    }
    internal static unsafe void SwapDoubles(double* Swap1, double* Swap2) {
        double temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    internal static unsafe void SwapContainerPointers(MapsContainer** Swap1, MapsContainer** Swap2) {
        MapsContainer* temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    internal static unsafe void ClearAfgState(afg* block) {
        lng(block);
    }
    internal static unsafe void* DeleteFillJob(FillJob* job, uint flags) {
        niv(job);
        if ((flags & 1u) != 0u) {
            delete(job);
        }
        return job;
    }
    internal static unsafe void* DeleteCompass(Compass* compass, uint flags) {
        ojd(compass);
        if ((flags & 1u) != 0u) {
            delete(compass);
        }
        return compass;
    }
    internal static unsafe void* DeleteModelCache(ModelCache* cache, uint flags) {
        oeb(cache);
        if ((flags & 1u) != 0u) {
            delete(cache);
        }
        return cache;
    }
    internal static unsafe void ClearAfhCache(NativeBlock32Slot71* block) {
        lml(block, 0);
    }
    internal static unsafe void ClearAffCache(NativeBlock32Slot72* block) {
        lmn(block, 0);
    }
    internal static unsafe void ClearAfjState(NativeBlock32Slot118* block) {
        lmx(block, 0);
    }
    internal static unsafe void ClearAfkCache(NativeBlock32Slot32* block) {
        lmp(block, 0);
    }
    internal static unsafe void ClearAfoCache(NativeBlock32Slot115* block) {
        lno(block, 0);
    }
    internal static unsafe void ClearAfmCache(afm* block) {
        lna(block, 0);
    }
    internal static unsafe void ClearAfnCache(NativeBlock32Slot16* block) {
        lnc(block, 0);
    }
    /// <summary>
    /// Returns the target without copying any state from other.
    /// </summary>
    internal static unsafe AcEdInputPointFilter* CopyPointFilter(AcEdInputPointFilter* filter, AcEdInputPointFilter* other) {
        return filter;
    }
    /// <summary>
    /// Returns eOk without writing any of the out arguments.
    /// </summary>
    internal static unsafe Acad.ErrorStatus TryGetInputPoint(AcEdInputPointFilter* filter, bool* changedPoint, AcGePoint3d* newPoint, bool* displayOsnapGlyph, bool* changedTooltip, char** newTooltip, bool* retry, AcGiViewportDraw* drawContext, AcApDocument* document, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pointComputed, int history, AcGePoint3d* lastPoint, AcGePoint3d* rawPoint, AcGePoint3d* grippedPoint, AcGePoint3d* snappedPoint, AcGePoint3d* osnappedPoint, AcDb.OsnapMask osnapMask, CustomOsnapModeArray* customOsnapModes, AcDb.OsnapMask osnapOverrides, CustomOsnapModeArray* customOsnapOverrides, ResourceHandle* pickedEntities, ResourceHandleArray* nestedPickedEntities, GsMarkerArray* selectionMarks, ResourceHandle* keyPointEntities, ResourceHandleArray* nestedKeyPointEntities, GsMarkerArray* keyPointMarks, CurveArray* alignmentPaths, AcGePoint3d* computedPoint, char* tooltip) {
        return Acad.ErrorStatus.eOk;
    }
    internal static unsafe void ClearFgState(fg* list) {
        lnw(list, 0);
    }
    internal static unsafe void ClearFgCache(fg* list) {
        lny(list, 0);
    }
    internal static unsafe void ClearNgState(NativeBlock32Slot23* block) {
        lod(block, 0);
    }
    internal static unsafe void ClearEzState(ez* array) {
        loj(array);
    }
    internal static unsafe Point3D* GetPoint3DSlot(ez* array, int which) {
        return lom(array, which);
    }
    internal static unsafe void ClearGzState(gz* array) {
        lor(array);
    }
    internal static unsafe void ClearFaState(SizeArray* sizes) {
        lou(sizes);
    }
    internal static unsafe void ClearGxState(gx* array) {
        lox(array);
    }
    /// <summary>
    /// Reports 1 for every bend, without reading it.
    /// </summary>
    internal static unsafe int IsBendFillEnabled(BendFillObject* bend) {
        return 1;
    }
    /// <summary>
    /// The unsigned compare is a range test. capability 1 or 2 gives 0 or 1, which is not above 1,
    /// so the result is 1. capability 0 wraps to 4294967295, and 3 gives 2, so both give 0, as does
    /// any negative value.
    /// </summary>
    internal static unsafe int IsCapabilitySupported(CadDesignInterface* design, int capability) {
        int supported = 0;
        int result;
        if ((uint)(capability - 1) > 1u) {
            result = supported;
        } else {
            result = 1;
        }
        supported = result;
        return supported;
    }
    /// <summary>
    /// Passes the params block to orw as a MapText pointer. This relies on the two types sharing a
    /// compatible layout.
    /// </summary>
    internal static unsafe void ReleaseCutRun(CutRunParams* parameters) {
        orw((MapText*)parameters);
    }
    /// <summary>
    /// Everything runs only when lrt(design, 1) returns non-zero, and lru is then always reached,
    /// whether or not the object was found. The map object is closed with oxq after pgu has used
    /// the design object read from it.
    /// </summary>
    internal static unsafe void RemoveDesignObject(CadDesignInterface* design, UniqueId* id) {
        if (lrt(design, 1) != 0) {
            MapDesignObj* mapObject = lrl(design, id, 1, 1);
            if (mapObject != null) {
                DesignObj* designObject = oyu(mapObject);
                pgu((DesignInterface*)design, designObject);
                oxq((AcDbObject*)mapObject);
            }
            lru(design);
        }
    }
    /// <summary>
    /// Returns 1 on every path, including when lrt refuses. A caller cannot use the result to tell
    /// whether anything changed. The map object's own calls are bracketed by lrr and lrs, and lru
    /// pairs with the successful lrt.
    /// </summary>
    internal static unsafe int ReplaceDesignObject(CadDesignInterface* design, UniqueId* id) {
        if (lrt(design, 1) == 0) {
            return 1;
        }
        DesignObj* designObject;
        MapDesignObj* mapObject = lrl(design, id, 1, 1);
        if (mapObject != null) {
            lrr(design);
            designObject = oyu(mapObject);
            // pgj runs only for a non-null design object for which pgk returns 0. Otherwise the
            // object is left as found.
            if (designObject != null && pgk(designObject) == 0) {
                pgj((DesignInterface*)design, designObject);
            }
            lrs(design);
            // Closed only after its design object has been read and replaced.
            oxq((AcDbObject*)mapObject);
        }
        lru(design);
        return 1;
    }
    /// <summary>
    /// Prefers the design's own job and falls back to the current PM job. The result can still be
    /// null when neither exists.
    /// </summary>
    internal static unsafe ManualNestJob* GetActiveNestJob(CadDesignInterface* design) {
        ManualNestJob* job = pgh((DesignInterface*)design);
        if (job == null) {
            job = GetCurrentPMJob();
        }
        return job;
    }
    /// <summary>
    /// Uses mode 0 for both lrt and lrl, unlike the members around it, which pass 1. Returns null
    /// when lrt refuses or the id is not found. The map object is closed before returning, but the
    /// design object pointer read from it is still handed back.
    /// </summary>
    internal static unsafe DesignObj* FindDesignObject(CadDesignInterface* design, UniqueId* id) {
        MapDesignObj* mapObject;
        DesignObj* designObject = null;
        if (lrt(design, 0) == 0) {
            return null;
        }
        mapObject = lrl(design, id, 0, 1);
        if (mapObject != null) {
            designObject = oyu(mapObject);
            oxq((AcDbObject*)mapObject);
        }
        lru(design);
        return designObject;
    }
    /// <summary>
    /// A null item returns 0 without calling ltv. Otherwise ltv's result is passed straight
    /// through.
    /// </summary>
    internal static unsafe int InsertItem(CadDesignInterface* design, ItemStruct* pItem) {
        if (pItem == null) {
            return 0;
        }
        return ltv(design, pItem);
    }
    /// <summary>
    /// Returns null as soon as pjm reports non-zero for the id. If the design has a job, the job is
    /// searched with pcm and -1. Otherwise the id's container is fetched, prepared with pio and
    /// queried with oxt(container, 1), then closed. A missing container leaves the result null.
    /// </summary>
    internal static unsafe ItemStruct* FindItemById(CadDesignInterface* design, UniqueId* id) {
        MapsContainer* container;
        ItemStruct* item = null;
        if (pjm(id) != 0) {
            return null;
        }
        ManualNestJob* job = pgh((DesignInterface*)design);
        if (job != null) {
            item = pcm(job, id, -1);
        } else {
            container = GetContainerFromId(id, 0, 0);
            if (container != null) {
                pio(container);
                item = oxt(container, 1);
                oxq((AcDbObject*)container);
            }
        }
        return item;
    }
    /// <summary>
    /// Does nothing when AFill is null. The design argument is not used.
    /// </summary>
    internal static unsafe void NotifyFillService(CadDesignInterface* design, int serviceId) {
        if (AFill != null) {
            ndz(AFill, serviceId, 1, 0L);
        }
    }
    /// <summary>
    /// Gives 0 without prompting when AFill is null. Otherwise ngt's result is returned.
    /// </summary>
    internal static unsafe int ExecuteFillPrompt(CadDesignInterface* design, ic* idList, char* pPromptText) {
        int result = 0;
        if (AFill != null) {
            result = ngt(AFill, idList, pPromptText);
        }
        return result;
    }
    /// <summary>
    /// Converts input bits to output bits: 1→1, 2→512, 16→2, 64→8, 4096→32. Any other bit is
    /// dropped. For example, camSnaps 83 (1+2+16+64) gives 1, then 513, then 515, then 523. An
    /// input of 4 gives 0, and so does 0, which skips the whole block.
    /// </summary>
    internal static unsafe int ConvertCamSnaps(CadDesignInterface* design, int camSnaps) {
        int snaps = 0;
        if (camSnaps != 0) {
            int firstBit;
            if ((camSnaps & 1) == 0) {
                firstBit = snaps;
            } else {
                firstBit = 1;
            }
            snaps = firstBit;
            if ((camSnaps & 2) != 0) {
                snaps = snaps | 512;
            }
            if ((camSnaps & 16) != 0) {
                snaps = snaps | 2;
            }
            if ((camSnaps & 64) != 0) {
                snaps = snaps | 8;
            }
            if ((camSnaps & 4096) != 0) {
                snaps = snaps | 32;
            }
        }
        return snaps;
    }
    /// <summary>
    /// Always returns 0, whether or not the object was found. Unlike the members around it, it
    /// opens the object without an lrt/lru bracket.
    /// </summary>
    internal static unsafe int SetDesignObjectFlag(CadDesignInterface* design, UniqueId* id) {
        MapDesignObj* mapObject = lrl(design, id, 1, 1);
        if (mapObject != null) {
            pdt((AcDbObject*)mapObject, 1);
            oxq((AcDbObject*)mapObject);
        }
        return 0;
    }
    /// <summary>
    /// Returns 1 only when lrl finds the object, and lrl is called with a last argument of 0 here
    /// instead of 1. The object is changed with ovb and closed before lru ends the bracket.
    /// </summary>
    internal static unsafe int HideDesignObject(CadDesignInterface* design, UniqueId* objectId) {
        MapDesignObj* mapObject;
        int hidden = 0;
        if (lrt(design, 1) == 0) {
            return 0;
        }
        mapObject = lrl(design, objectId, 1, 0);
        if (mapObject != null) {
            hidden = 1;
            ovb((AcDbObject*)mapObject, 1, 1);
            oxq((AcDbObject*)mapObject);
        }
        lru(design);
        return hidden;
    }
    /// <summary>
    /// The body is empty, and the MSL members below return 0 without acting.
    /// </summary>
    internal static unsafe void ResetMslObject(CadMSLInterface* msl, UniqueId* id) {
    }
    internal static unsafe void* DeleteMultiServiceFiller(MultiServiceLineFiller* filler, uint flags) {
        pak(filler);
        if ((flags & 1u) != 0u) {
            delete(filler);
        }
        return filler;
    }
    internal static unsafe void OnMslObjectRemoved(CadMSLInterface* msl, MultipleServiceLineObj* obj) {
    }
    internal static unsafe int ValidateMslPlacement(CadMSLInterface* msl, UniqueId* id, double elev, double angle) {
        return 0;
    }
    internal static unsafe int PromptMslOption(CadMSLInterface* msl, MultipleServiceLineObj* obj, char* prompt) {
        return 0;
    }
    internal static unsafe int PromptMslAlternate(CadMSLInterface* msl, MultipleServiceLineObj* obj, char* prompt) {
        return 0;
    }
    internal static unsafe UniqueId* GetIdSlot(ic* list, int which) {
        return lxe(list, which);
    }
    internal static unsafe void ClearAfuState(NativeBlock32Slot107* block) {
        lyx(block, 0);
    }
    internal static unsafe void ClearAftState(NativeBlock32Slot109* block) {
        lyz(block, 0);
    }
    /// <summary>
    /// When lzc returns a negative value for the first checkupto entries, lxu is called with -1 and
    /// 0 and the method reports 1. Otherwise the list is left alone and the result is 0.
    /// TrimLineSection, TrimEntity and TrimDisplayInfo follow the same pattern.
    /// </summary>
    internal static unsafe int TrimLineNode(NativeBlock32Slot101* list, LineNode* what, int checkupto) {
        int removed = 0;
        if (lzc(list, what, 0, checkupto) < 0) {
            lxu(list, what, -1, 0L);
            removed = 1;
        }
        return removed;
    }
    internal static unsafe int TrimLineSection(NativeBlock32Slot102* list, LineSection* what, int checkupto) {
        int removed = 0;
        if (lzg(list, what, 0, checkupto) < 0) {
            lze(list, what, -1, 0L);
            removed = 1;
        }
        return removed;
    }
    internal static unsafe void ClearAcnState(acn* block) {
        lzi(block, 0);
    }
    internal static unsafe void ClearAfzState(afz* block) {
        lzl(block);
    }
    internal static unsafe void ClearWvState(NativeBlock32Slot101* block) {
        lza(block, 0);
    }
    internal static unsafe void ClearAfvState(NativeBlock32Slot102* block) {
        lzd(block, 0);
    }
    internal static unsafe void ClearAfuCache(NativeBlock32Slot107* block) {
        lyw(block, 0);
    }
    internal static unsafe void ClearAftCache(NativeBlock32Slot109* block) {
        lyy(block, 0);
    }
    internal static unsafe void ClearAcnCache(acn* block) {
        lzh(block, 0);
    }
    /// <summary>
    /// Reads the id's only field, the stub pointer, without checking it. A null id gives null.
    /// </summary>
    internal static unsafe AcDbStub* GetObjectStub(AcDbObjectId* id) {
        return *(AcDbStub**)id;
    }
    /// <summary>
    /// Compares through c5ObjIdIsEqualTo on the two stubs rather than comparing the raw pointers,
    /// so equality is decided by that call.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ObjectIdsEqual(AcDbObjectId* id, AcDbObjectId* other) {
        AcDbStub* stub = *(AcDbStub**)other;
        return c5ObjIdIsEqualTo(*(AcDbStub**)id, stub);
    }
    internal static unsafe void ClearOzState(NativeBlock32Slot99* block) {
        lzt(block, 0);
    }
    internal static unsafe void ClearQaState(qa* block) {
        lzy(block);
    }
    /// <summary>
    /// Skips pje for null, so freeing a null pointer is harmless. Memory passed here is expected to
    /// come from AllocateMemory's pjf.
    /// </summary>
    internal static unsafe void FreeMemory(void* p) {
        if (p != null) {
            pje(p);
        }
    }
    /// <summary>
    /// Returns whatever pjf gives for size, with no check here for a failed allocation.
    /// </summary>
    internal static unsafe void* AllocateMemory(ulong size) {
        return pjf(size);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullObjectId(AcDbObjectId* id) {
        return *(long*)id == 0L;
    }
    internal static unsafe void ClearIcState(ic* list) {
        mbc(list);
    }
    internal static unsafe wSize** GetWSizeSlot(NativeBlock40Slot07* array, int which) {
        return mfp(array, which);
    }
    internal static unsafe AcDbObjectId* GetObjectIdSlot(re* array, int which) {
        return mha(array, which);
    }
    internal static unsafe AnnotMod* GetAnnotModSlot(ais* array, int which) {
        return mhd(array, which);
    }
    internal static unsafe Rect3D* GetRectSlot(aiu* array, int which) {
        return mfd(array, which);
    }
    /// <summary>
    /// Reads the first pointer-sized field of the array as its int storage.
    /// </summary>
    internal static unsafe int* GetIntBuffer(aiw* array) {
        return *(int**)array;
    }
    internal static unsafe AcDbEntity* GetEntityAt(fg* list, int @where) {
        return mee(list, @where, 0);
    }
    internal static unsafe int TrimEntity(fg* list, AcDbEntity* what, int checkupto) {
        int removed = 0;
        if (meg(list, what, 0, checkupto) < 0) {
            lym(list, what, -1, 0L);
            removed = 1;
        }
        return removed;
    }
    /// <summary>
    /// Element addresses are computed by hand as base plus index times 8 bytes. For example, index
    /// 3 is 24 bytes past the base. The index is not range-checked, so callers must keep it below
    /// the element count.
    /// </summary>
    internal static unsafe void** GetPointerSlot(li* array, int index) {
        return (void**)(index * 8L + *(long*)array);
    }
    internal static unsafe void ClearAflState(NativeBlock32Slot58* block) {
        mkd(block, 0);
    }
    internal static unsafe void ClearAiuState(aiu* array) {
        mfc(array);
    }
    internal static unsafe ItemStruct* GetItemAt(hm* list, int @where) {
        return mki(list, @where, 0);
    }
    internal static unsafe void ClearAgfState(NativeBlock32Slot01* block) {
        mkl(block, 0);
    }
    internal static unsafe void ClearAiaState(NativeBlock32Slot69* block) {
        mko(block, 0);
    }
    /// <summary>
    /// Tells acedGetInput the buffer holds 80 characters, so buf must have room for at least that
    /// many.
    /// </summary>
    internal static unsafe int ReadUserInput(c.ajb* buf) {
        return acedGetInput((char*)buf, 80ul);
    }
    /// <summary>
    /// Each 3d point takes 24 bytes (three doubles), so index 2 lies 48 bytes past the base. No
    /// range check is made.
    /// </summary>
    internal static unsafe AcGePoint3d* GetPoint3DElement(er* array, int index) {
        return (AcGePoint3d*)(index * 24L + *(long*)array);
    }
    /// <summary>
    /// Passes the class descriptor returned by plh() to acdbOpenObject, which uses it to check the
    /// object's class before handing it back. Each Open member below differs only in which
    /// descriptor it passes.
    /// </summary>
    internal static unsafe Acad.ErrorStatus OpenBlockTableRecord(AcDbBlockTableRecord** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, plh());
    }
    internal static unsafe Acad.ErrorStatus OpenViewportTableRecord(AcDbViewportTableRecord** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, plg());
    }
    internal static unsafe void SwapEntityPointers(AcDbEntity** Swap1, AcDbEntity** Swap2) {
        AcDbEntity* temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    internal static unsafe void ClearReState(re* array) {
        mkz(array);
    }
    internal static unsafe void ClearAfjCache(NativeBlock32Slot118* block) {
        llk(block, 0);
    }
    /// <summary>
    /// Each 2d point takes 16 bytes, so index 4 lies 64 bytes past the base.
    /// </summary>
    internal static unsafe AcGePoint2d* GetPoint2DAt(aje* array, int index) {
        return (AcGePoint2d*)(index * 16L + *(long*)array);
    }
    internal static unsafe void ClearAjfState(NativeBlock32Slot38* block) {
        mll(block, 0);
    }
    internal static unsafe AcDbObjectId* GetObjectIdElement(ResourceHandle* ids, int index) {
        return (AcDbObjectId*)(index * 8L + *(long*)ids);
    }
    /// <summary>
    /// Computes exactly what GetObjectIdElement computes: 8 bytes per id from the stored base.
    /// </summary>
    internal static unsafe AcDbObjectId* GetObjectIdAt(ResourceHandle* ids, int index) {
        return (AcDbObjectId*)(index * 8L + *(long*)ids);
    }
    /// <summary>
    /// Only a result of exactly -1 from mln means not found. Any other value counts as found,
    /// including other negative values. For example, mln returning 0 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainsObjectId(ResourceHandle* ids, AcDbObjectId* value, int start) {
        int found;
        if (mln(ids, value, start) == -1) {
            found = 0;
        } else {
            found = 1;
        }
        return (byte)found != 0;
    }
    internal static unsafe Acad.ErrorStatus OpenViewport(AcDbViewport** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, plq());
    }
    internal static unsafe Acad.ErrorStatus Open3dPolyline(AcDb3dPolyline** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pcg());
    }
    internal static unsafe Acad.ErrorStatus Open2dPolyline(AcDb2dPolyline** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pcf());
    }
    internal static unsafe Acad.ErrorStatus OpenPolyline(AcDbPolyline** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pce());
    }
    internal static unsafe Acad.ErrorStatus OpenLine(AcDbLine** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pcd());
    }
    internal static unsafe Acad.ErrorStatus OpenBlockReference(AcDbBlockReference** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pls());
    }
    internal static unsafe Acad.ErrorStatus OpenTable(AcDbTable** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, pmj());
    }
    internal static unsafe void ClearAjiState(aji* block) {
        mlz(block);
    }
    internal static unsafe void ClearPaState(pa* block) {
        mme(block, 0);
    }
    internal static unsafe int TrimDisplayInfo(NativeBlock32Slot53* list, DisplayableInformationByLayout* what, int checkupto) {
        int removed = 0;
        if (mmg(list, what, 0, checkupto) < 0) {
            mmf(list, what, -1, 0L);
            removed = 1;
        }
        return removed;
    }
    internal static unsafe void ClearAjoState(NativeBlock32Slot61* block) {
        mmi(block, 0);
    }
    internal static unsafe void ClearAjpState(NativeBlock32Slot88* block) {
        mmj(block, 0);
    }
    internal static unsafe void ClearKmState(NativeBlock32Slot91* block) {
        mml(block, 0);
    }
    internal static unsafe void ClearKlState(NativeBlock32Slot67* block) {
        mmn(block, 0);
    }
    /// <summary>
    /// Tells pld the buffer holds 20 characters, so buf must be at least that large.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryGetHandleString(AcDbHandle* handle, c.ajq* buf) {
        return pld(handle, (char*)buf, 20ul);
    }
    /// <summary>
    /// Entries are 12 bytes apart. For example, which 5 lies 60 bytes past the base. No range check
    /// is made.
    /// </summary>
    internal static unsafe MultiDynArrayLine* GetMultiDynArrayLine(pg* array, int which) {
        return (MultiDynArrayLine*)(which * 12L + *(long*)array);
    }
    /// <summary>
    /// Sizes are converted from element counts to bytes at 8 bytes per pointer. With nBufLen 4 and
    /// nCount 3, the destination is 32 bytes and 24 bytes are copied. memmove_s is used when both
    /// ranges lie in one buffer and may overlap. A count of 0 skips the copy.
    /// </summary>
    internal static unsafe void CopyPointerBuffer(void** pDest, ulong nBufLen, void** pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            } else {
                memcpy_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            }
        }
    }
    /// <summary>
    /// Always returns true. A null buffer is skipped; any other buffer is released through osl. The
    /// three Free*Buffer members below work the same way.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FreePointerBuffer(li* array, void** pBuf, ulong nCount) {
        if (pBuf != null) {
            osl(pBuf);
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FreePoint3dBuffer(er* array, AcGePoint3d* pBuf, ulong nCount) {
        if (pBuf != null) {
            osl(pBuf);
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FreeIntBuffer(adz* array, int* pBuf, ulong nCount) {
        if (pBuf != null) {
            osl(pBuf);
        }
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FreePoint2dBuffer(aje* array, AcGePoint2d* pBuf, ulong nCount) {
        if (pBuf != null) {
            osl(pBuf);
        }
        return true;
    }
    /// <summary>
    /// Same as CopyPointerBuffer, but at 24 bytes per point. For example, nCount 2 copies 48 bytes
    /// into a buffer of nBufLen × 24 bytes.
    /// </summary>
    internal static unsafe void CopyPoint3dBuffer(AcGePoint3d* pDest, ulong nBufLen, AcGePoint3d* pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 24ul, pSource, nCount * 24ul);
            } else {
                memcpy_s(pDest, nBufLen * 24ul, pSource, nCount * 24ul);
            }
        }
    }
    /// <summary>
    /// Same again at 16 bytes per 2d point. For example, nBufLen 8 gives a 128-byte destination
    /// limit for memcpy_s or memmove_s.
    /// </summary>
    internal static unsafe void CopyPoint2dBuffer(AcGePoint2d* pDest, ulong nBufLen, AcGePoint2d* pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 16ul, pSource, nCount * 16ul);
            } else {
                memcpy_s(pDest, nBufLen * 16ul, pSource, nCount * 16ul);
            }
        }
    }
    internal static unsafe void ClearAflCache(NativeBlock32Slot58* block) {
        mkc(block, 0);
    }
    internal static unsafe void ClearAgfCache(NativeBlock32Slot01* block) {
        mkk(block, 0);
    }
    internal static unsafe void ClearAiaCache(NativeBlock32Slot69* block) {
        mkn(block, 0);
    }
    /// <summary>
    /// Opens through acdbOpenObject with the descriptor from plc(), matching the other typed Open
    /// members.
    /// </summary>
    internal static unsafe Acad.ErrorStatus OpenLayerTableRecord(AcDbLayerTableRecord** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, plc());
    }
}

internal partial class Module1 {
    /// <summary>
    /// Opens the object behind id through the generic acdbOpenObject call. The viewport table class
    /// descriptor is passed along, so the open is made against that class. The typed out-pointer is
    /// cast to a base-object pointer so the single generic entry point can fill it. The ErrorStatus
    /// is passed back unchanged, so callers must check it before using *pObj.
    /// </summary>
    internal static unsafe Acad.ErrorStatus OpenViewportTable(AcDbViewportTable** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, ViewportTableDesc());
    }
    /// <summary>
    /// Delegates to the core reset routine with 0 as its second argument. The ResetX and ClearX
    /// wrappers below all follow this pattern, each forwarding one native array to its matching
    /// core routine.
    /// </summary>
    internal static unsafe void ResetAjf(NativeBlock32Slot38* array) {
        ResetAjfCore(array, 0);
    }
    internal static unsafe void ResetPa(PaArray* array) {
        ResetPaCore(array, 0);
    }
    internal static unsafe void ResetAjo(NativeBlock32Slot61* array) {
        ResetAjoCore(array, 0);
    }
    /// <summary>
    /// Copies nCount ints into pDest, which holds room for nBufLen ints. Both counts are turned
    /// into byte sizes at 4 bytes per int, so nBufLen 10 and nCount 3 give a 40-byte capacity and a
    /// 12-byte copy. Nothing is copied when nCount is zero. The secure copy routines check the byte
    /// count against the capacity before writing.
    /// </summary>
    internal static unsafe void CopyInts(int* pDest, ulong nBufLen, int* pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            // When source and destination share one buffer the ranges may overlap, and memmove_s
            // is the routine that copies overlapping ranges correctly. Separate buffers take the
            // memcpy_s path.
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 4ul, pSource, nCount * 4ul);
            } else {
                memcpy_s(pDest, nBufLen * 4ul, pSource, nCount * 4ul);
            }
        }
    }
    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType) {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }
    /// <summary>
    /// Same copy scheme as CopyInts, with 8 bytes per element, the size of the single stub pointer
    /// an object id holds (see SetObjectIdStub). For example, nBufLen 4 gives 32 bytes of room, and
    /// nCount 2 moves 16 bytes.
    /// </summary>
    internal static unsafe void CopyObjectIds(AcDbObjectId* pDest, ulong nBufLen, AcDbObjectId* pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            } else {
                memcpy_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            }
        }
    }
    /// <summary>
    /// Returns a pointer to whichever int is larger, not the value itself, so a caller can write
    /// through the result. On a tie (*_Left == *_Right) _Left is returned because the test uses
    /// &gt;=.
    /// </summary>
    internal static unsafe int* MaxIntPointer(int* _Left, int* _Right) {
        int* larger;
        if (*_Left >= *_Right) {
            larger = _Left;
        } else {
            larger = _Right;
        }
        return larger;
    }
    /// <summary>
    /// A handle counts as null only when its full 64-bit value is zero. The handle is read directly
    /// as one ulong.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullHandle(AcDbHandle* handle) {
        return *(ulong*)handle == 0ul;
    }
    /// <summary>
    /// Stores the stub pointer as the first 8 bytes of the object id and returns the same id
    /// pointer, so calls can be chained. SetObjectIdStubAlt below does exactly the same.
    /// </summary>
    internal static unsafe AcDbObjectId* SetObjectIdStub(AcDbObjectId* objectId, AcDbStub* stub) {
        *(AcDbStub**)objectId = stub;
        return objectId;
    }
    /// <summary>
    /// The array's first field is taken as a pointer to its element storage, and the result is the
    /// address of slot index within that storage. With 8-byte pointers, index 3 lands 24 bytes past
    /// the base. No bounds check is made.
    /// </summary>
    internal static unsafe void** GetSlotAddress(PointerArray* array, int index) {
        return *(void***)array + index;
    }
    /// <summary>
    /// Returns b only when a is strictly greater, so equal inputs return a. For example, MinInt(5,
    /// 2) gives 2 and MinInt(4, 4) gives 4.
    /// </summary>
    internal static int MinInt(int a, int b) {
        int smaller;
        if (a > b) {
            smaller = b;
        } else {
            smaller = a;
        }
        return smaller;
    }
    /// <summary>
    /// Writes the 64-bit value into the handle and returns the handle pointer. This is the inverse
    /// of HandleToUlong.
    /// </summary>
    internal static unsafe AcDbHandle* CopyHandleFromUlong(AcDbHandle* handle, ulong* value) {
        *(ulong*)handle = *value;
        return handle;
    }
    /// <summary>
    /// Saves the database under fileName by passing true and a fixed DWG version enum value to
    /// SaveDatabaseAs, together with the caller's security parameters. The resulting ErrorStatus is
    /// returned unchanged.
    /// </summary>
    internal static unsafe Acad.ErrorStatus SaveDatabaseDwg(AcDbDatabase* database, char* fileName, SecurityParams* pSecParams) {
        return SaveDatabaseAs(database, fileName, true, AcDb.AcDbDwgVersion.kDHL_1027, pSecParams);
    }
    internal static unsafe void ResetLt(LtArray* array) {
        ResetLtCore(array, 0);
    }
    internal static unsafe void ClearLt(LtArray* array) {
        ClearLtCore(array, 0);
    }
    /// <summary>
    /// Reinterprets the subentity path pointer as a ResourceHandle pointer. No data is converted or
    /// copied.
    /// </summary>
    internal static unsafe ResourceHandle* CastToEs(AcDbFullSubentPath* path) {
        return (ResourceHandle*)path;
    }
    internal static unsafe Acad.ErrorStatus OpenTextStyleTable(AcDbDatabase* database, AcDbTextStyleTable** pTable, AcDb.OpenMode mode) {
        return GetTextStyleTable(database, pTable, mode);
    }
    /// <summary>
    /// Exposes the handle's storage as a ulong pointer, so writes through the result change the
    /// handle itself. HandleAsUlongPointerAlt is identical.
    /// </summary>
    internal static unsafe ulong* HandleAsUlongPointer(AcDbHandle* handle) {
        return (ulong*)handle;
    }
    internal static unsafe ulong* HandleAsUlongPointerAlt(AcDbHandle* handle) {
        return (ulong*)handle;
    }
    /// <summary>
    /// Copies the 64-bit handle value from source into handle and returns the destination pointer.
    /// </summary>
    internal static unsafe AcDbHandle* CopyHandle(AcDbHandle* handle, AcDbHandle* source) {
        *(ulong*)handle = *(ulong*)source;
        return handle;
    }
    internal static unsafe AcDbHandle* ReturnHandle(AcDbHandle* handle) {
        return handle;
    }
    /// <summary>
    /// Frees the element buffer through ReleaseBuffer when it is non-null. A null buffer is
    /// skipped. The result is true in every case.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReleaseObjectIds(ResourceHandle* array, AcDbObjectId* pBuf, ulong nCount) {
        if (pBuf != null) {
            ReleaseBuffer(pBuf);
        }
        return true;
    }
    /// <summary>
    /// Looks up the entry at position which through GetMapText. Any range handling is left to that
    /// callee.
    /// </summary>
    internal static unsafe MapText* GetMapTextAt(MapTextArray* array, int which) {
        return GetMapText(array, which);
    }
    /// <summary>
    /// Returns a fixed version number whatever object is passed. The two methods that follow do the
    /// same for their own types with their own constants.
    /// </summary>
    internal static unsafe int AnnotModVersion(AnnotMod* annotMod) {
        return 29110403;
    }
    internal static unsafe int AnnotAlignVersion(AnnotAlignType* alignType) {
        return 29110401;
    }
    internal static unsafe int AnnotViewVersion(AnnotationViewType* viewType) {
        return 29110402;
    }
    internal static unsafe void ResetPb(PbArray* array) {
        ResetPbCore(array, 0);
    }
    internal static unsafe void ClearPb(PbArray* array) {
        ClearPbCore(array, 0);
    }
    /// <summary>
    /// Identical to SetObjectIdStub: it writes the stub pointer into the id and returns the id
    /// pointer.
    /// </summary>
    internal static unsafe AcDbObjectId* SetObjectIdStubAlt(AcDbObjectId* objectId, AcDbStub* stub) {
        *(AcDbStub**)objectId = stub;
        return objectId;
    }
    /// <summary>
    /// Reads the stub pointer from each id and compares the two with c5ObjIdIsEqualTo. The result
    /// is negated, so true means the ids differ.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ObjectIdsDiffer(AcDbObjectId* objectId, AcDbObjectId* other) {
        AcDbStub* otherStub = *(AcDbStub**)other;
        return !c5ObjIdIsEqualTo(*(AcDbStub**)objectId, otherStub);
    }
    /// <summary>
    /// Zeroes the 8-byte stub slot of the hard pointer id and returns it, leaving the id with no
    /// stub.
    /// </summary>
    internal static unsafe AcDbHardPointerId* ClearHardPointerId(AcDbHardPointerId* pointerId) {
        *(ulong*)pointerId = 0ul;
        return pointerId;
    }
    /// <summary>
    /// Copies the point stored at the very start of the extents into point and returns point. The
    /// extents pointer is simply reinterpreted as a point pointer.
    /// </summary>
    internal static unsafe AcGePoint3d* ExtentsMinPoint(AcDbExtents* extents, AcGePoint3d* point) {
        CopyPoint3d(point, (AcGePoint3d*)extents);
        return point;
    }
    internal static unsafe void ResetPh(PhArray* array) {
        ResetPhCore(array, 0);
    }
    internal static unsafe void* AllocateBlock(ulong nSize) {
        return @new(nSize);
    }
    /// <summary>
    /// Allocates a 112-byte block and constructs the object in place. If the allocation returns
    /// null, null is returned and the constructor is not run. The constructed flag is set only
    /// after the constructor returns, so if the constructor throws, the finally block frees the raw
    /// block before the exception propagates and nothing leaks. On success the caller owns the
    /// object through its Storable pointer.
    /// </summary>
    internal static unsafe Storable* CreateAnnotMod() {
        AnnotMod* memory = (AnnotMod*)@new(112ul);
        bool constructed = false;
        AnnotMod* created;
        try {
            created = memory != null ? ConstructAnnotMod(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Same allocate-construct-or-free pattern as CreateAnnotMod, with a 32-byte block. The
    /// constructor takes a second argument of 0.
    /// </summary>
    internal static unsafe Storable* CreateAnnotAlignType() {
        AnnotAlignType* memory = (AnnotAlignType*)@new(32ul);
        bool constructed = false;
        AnnotAlignType* created;
        try {
            created = memory != null ? ConstructAnnotAlignType(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Same pattern again, with a 64-byte block and a constructor that also receives 0.
    /// </summary>
    internal static unsafe Storable* CreateAnnotViewType() {
        AnnotationViewType* memory = (AnnotationViewType*)@new(64ul);
        bool constructed = false;
        AnnotationViewType* created;
        try {
            created = memory != null ? ConstructAnnotViewType(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Same guarded construction with a 56-byte block. This constructor takes no extra argument.
    /// </summary>
    internal static unsafe Storable* CreateMapsXtraInfo() {
        MapsXtraInfo* memory = (MapsXtraInfo*)@new(56ul);
        bool constructed = false;
        MapsXtraInfo* created;
        try {
            created = memory != null ? ConstructMapsXtraInfo(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 1064 bytes, constructs with a trailing 0 argument, and frees the block if the
    /// constructor throws.
    /// </summary>
    internal static unsafe Storable* CreateCustomObjText() {
        CustomObjText* memory = (CustomObjText*)@new(1064ul);
        bool constructed = false;
        CustomObjText* created;
        try {
            created = memory != null ? ConstructCustomObjText(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Guarded construction of a 1136-byte object. The create functions from here to
    /// CreateItemTextInfo call constructors that take only the memory pointer.
    /// </summary>
    internal static unsafe Storable* CreateElevations() {
        Elevations* memory = (Elevations*)@new(1136ul);
        bool constructed = false;
        Elevations* created;
        try {
            created = memory != null ? ConstructElevations(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 1056 bytes and follows the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateDuctSizes() {
        DuctSizes* memory = (DuctSizes*)@new(1056ul);
        bool constructed = false;
        DuctSizes* created;
        try {
            created = memory != null ? ConstructDuctSizes(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 1088 bytes and follows the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateDimension() {
        Dimension* memory = (Dimension*)@new(1088ul);
        bool constructed = false;
        Dimension* created;
        try {
            created = memory != null ? ConstructDimension(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 984 bytes and follows the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateAliasTexts() {
        AliasTexts* memory = (AliasTexts*)@new(984ul);
        bool constructed = false;
        AliasTexts* created;
        try {
            created = memory != null ? ConstructAliasTexts(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 1176 bytes, the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateDuctSets() {
        DuctSets* memory = (DuctSets*)@new(1176ul);
        bool constructed = false;
        DuctSets* created;
        try {
            created = memory != null ? ConstructDuctSets(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 1344 bytes, the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateItemNum() {
        ItemNum* memory = (ItemNum*)@new(1344ul);
        bool constructed = false;
        ItemNum* created;
        try {
            created = memory != null ? ConstructItemNum(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 984 bytes, the same size as CreateAliasTexts, and follows the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateAnnotation() {
        Annotation* memory = (Annotation*)@new(984ul);
        bool constructed = false;
        Annotation* created;
        try {
            created = memory != null ? ConstructAnnotation(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 232 bytes, the same pattern.
    /// </summary>
    internal static unsafe Storable* CreateMapsCadInfo() {
        MapsCadInfo* memory = (MapsCadInfo*)@new(232ul);
        bool constructed = false;
        MapsCadInfo* created;
        try {
            created = memory != null ? ConstructMapsCadInfo(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Allocates 560 bytes, the same pattern. The Storable cast lets every create function above
    /// share one return type.
    /// </summary>
    internal static unsafe Storable* CreateItemTextInfo() {
        ItemTextInfo* memory = (ItemTextInfo*)@new(560ul);
        bool constructed = false;
        ItemTextInfo* created;
        try {
            created = memory != null ? ConstructItemTextInfo(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (Storable*)created;
    }
    /// <summary>
    /// Releases a block obtained from AllocateBlock or one of the create functions, through the
    /// matching delete.
    /// </summary>
    internal static unsafe void FreeBlock(void* p) {
        delete(p);
    }
    internal static unsafe void ResetGw(NativeBlock32Slot113* array) {
        ResetGwCore(array, 0);
    }
    internal static unsafe void ClearGw(NativeBlock32Slot113* array) {
        ClearGwCore(array, 0);
    }
    /// <summary>
    /// Identical to GetSlotAddress: base pointer plus index slots.
    /// </summary>
    internal static unsafe void** GetSlotAddressAlt(PointerArray* array, int index) {
        return *(void***)array + index;
    }
    /// <summary>
    /// Builds the service object in a 16-byte block, using the same guarded construction as the
    /// Storable factories. It is returned as an AcRxObject so it can be handed to the runtime's
    /// service machinery.
    /// </summary>
    internal static unsafe AcRxObject* CreateCadductService() {
        CadductService* memory = (CadductService*)@new(16ul);
        bool constructed = false;
        CadductService* created;
        try {
            created = memory != null ? ConstructCadductService(memory) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                delete(memory);
            }
        }
        return (AcRxObject*)created;
    }
    /// <summary>
    /// Tears the service down by treating it as an AcRxService and passing it to DestroyRxService.
    /// </summary>
    internal static unsafe void ShutdownCadductService(CadductService* service) {
        DestroyRxService((AcRxService*)service);
    }
    /// <summary>
    /// Ignores the service argument and returns the shared AFill filler, which may be null.
    /// </summary>
    internal static unsafe Filler* GetFiller(CadductService* service) {
        return AFill;
    }
    /// <summary>
    /// Applies the flag only when DocVars exists and has current document data. GetCurrentDocData
    /// is called twice: once for the check and once for the target.
    /// </summary>
    internal static unsafe void SetDocVarsFlag(CadductService* service, int flag) {
        if (DocVars != null && GetCurrentDocData(DocVars, null, 0) != null) {
            SetDocDataFlag(GetCurrentDocData(DocVars, null, 0), flag);
        }
    }
    /// <summary>
    /// Returns 1 only when DocVars is present and DocVarsActive reports a nonzero value. Otherwise
    /// it returns 0, including when DocVars is null.
    /// </summary>
    internal static unsafe int GetDocVarsState(CadductService* service) {
        int state = 0;
        if (DocVars != null) {
            int active;
            if (DocVarsActive(DocVars) == 0) {
                active = state;
            } else {
                active = 1;
            }
            state = active;
        }
        return state;
    }
    /// <summary>
    /// Opens the object as a MapsContainer through acdbOpenObject with the container's class
    /// descriptor, in the same way as OpenViewportTable.
    /// </summary>
    internal static unsafe Acad.ErrorStatus OpenMapsContainer(MapsContainer** pObj, AcDbObjectId id, AcDb.OpenMode mode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool openErased) {
        return acdbOpenObject((AcDbObject**)pObj, id, mode, openErased, MapsContainerDesc());
    }
    /// <summary>
    /// Searches the list for what among positions from 0 up to checkupto. Only when FindItem
    /// reports a negative index is the item inserted, with position -1 and a null fourth argument.
    /// The return value is 1 if an insert happened and 0 if the item was already found, so a
    /// duplicate is never added twice.
    /// </summary>
    internal static unsafe int EnsureItemFits(ItemStructList* list, ItemStruct* what, int checkupto) {
        int added = 0;
        if (FindItem(list, what, 0, checkupto) < 0) {
            InsertItem(list, what, -1, null);
            added = 1;
        }
        return added;
    }
    internal static unsafe int* GetIntAt(IntList* list, int which) {
        return GetIntElement(list, which);
    }
    internal static unsafe void NoOpUiContext(AcEdUIContext* context) {
    }
    internal static unsafe void ResetAin(NativeBlock32Slot66* array) {
        ResetAinCore(array, 0);
    }
    internal static unsafe void ClearAin(NativeBlock32Slot66* array) {
        ClearAinCore(array, 0);
    }
    /// <summary>
    /// Treats the first field of ids as the base of an object id buffer and returns the address of
    /// element index. No bounds check is made.
    /// </summary>
    internal static unsafe AcDbObjectId* GetObjectIdAt2(ResourceHandle* ids, int index) {
        return *(AcDbObjectId**)ids + index;
    }
    internal static unsafe void NoOpPointMonitor(AcEdInputPointMonitor* monitor) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CursorNestedEntity(CursorMonitor* monitor, ResourceHandle* nestedEntity, int gsSelectionMark) {
        return false;
    }
    internal static unsafe void CursorItemChanged(CursorMonitor* monitor, MapsContainer* pItem, int cadEndIndex) {
    }
    /// <summary>
    /// Entries are 24 bytes apart from the base pointer held in the array's first field, so index 2
    /// returns base + 48 bytes. The widening to long keeps the offset calculation in 64 bits.
    /// </summary>
    internal static unsafe ResourceHandle* GetEntryAt(ResourceHandleArray* array, int index) {
        return (ResourceHandle*)(*(byte**)array + index * 24L);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PointMonitorFilter(AcEdInputPointMonitor* monitor, ResourceHandle* nestedEntity, long gsSelectionMark) {
        return false;
    }
    /// <summary>
    /// Accepts every monitored input point without touching the tooltip or any output parameter,
    /// and returns eOk.
    /// </summary>
    internal static unsafe Acad.ErrorStatus PointMonitorResult(AcEdInputPointMonitor* monitor, bool* appendToTooltip, char** additionalTooltip, AcGiViewportDraw* drawContext, AcApDocument* document, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pointComputed, int history, AcGePoint3d* lastPoint, AcGePoint3d* rawPoint, AcGePoint3d* grippedPoint, AcGePoint3d* cartesianSnappedPoint, AcGePoint3d* osnappedPoint, AcDb.OsnapMask osnapMask, CustomOsnapModeArray* customOsnapModes, AcDb.OsnapMask osnapOverrides, CustomOsnapModeArray* customOsnapOverrides, ResourceHandle* apertureEntities, ResourceHandleArray* nestedApertureEntities, GsMarkerArray* gsSelectionMark, ResourceHandle* keyPointEntities, ResourceHandleArray* nestedKeyPointEntities, GsMarkerArray* keyPointGsSelectionMark, CurveArray* alignmentPaths, AcGePoint3d* computedPoint, char* tooltipString) {
        return Acad.ErrorStatus.eOk;
    }
    /// <summary>
    /// Forwards to the three-argument OpenRun with two nulls and -1.
    /// </summary>
    internal static unsafe void OpenRun() {
        OpenRun(null, null, -1);
    }
    internal static unsafe void NoOpTeeInfo(TeeInfoClass* teeInfo) {
    }
    /// <summary>
    /// Negates negative values only, so AbsoluteInt(-7) is 7 and AbsoluteInt(7) is 7. In an
    /// unchecked context, int.MinValue negates back to itself.
    /// </summary>
    internal static int AbsoluteInt(int val) {
        int absolute;
        if (val < 0) {
            absolute = -val;
        } else {
            absolute = val;
        }
        return absolute;
    }
    internal static unsafe void ResetAlg(AlgArray* array) {
        ResetAlgCore(array, 0);
    }
    internal static unsafe void ResetAlf(NativeBlock32Slot06* array) {
        ResetAlfCore(array, 0);
    }
    internal static unsafe void ResetAlh(AlhArray* array) {
        ResetAlhCore(array, 0);
    }
    /// <summary>
    /// Runs the Face3D cleanup first, then frees the memory only when bit 0 of flags is set. Either
    /// way the original pointer is returned, and after a free it no longer refers to live memory.
    /// The other Dispose methods use the same flag rule.
    /// </summary>
    internal static unsafe void* DisposeFace3D(Face3D* face, uint flags) {
        DestroyFace3D(face);
        if ((flags & 1u) != 0u) {
            delete(face);
        }
        return face;
    }
    /// <summary>
    /// Has no cleanup step before the optional free controlled by bit 0.
    /// </summary>
    internal static unsafe void* DisposeTeeInfo(TeeInfoClass* teeInfo, uint flags) {
        if ((flags & 1u) != 0u) {
            delete(teeInfo);
        }
        return teeInfo;
    }
    /// <summary>
    /// Clears the entity list's cache through its base type before the optional free.
    /// </summary>
    internal static unsafe void* DisposeEntityList(AnEntityList* list, uint flags) {
        ClearFgCache((EntityListBase*)list);
        if ((flags & 1u) != 0u) {
            delete(list);
        }
        return list;
    }
    /// <summary>
    /// Clears the point list state through its base type before the optional free. ReleasePointList
    /// runs the same cleanup without freeing.
    /// </summary>
    internal static unsafe void* DisposePointList(Point3DList* list, uint flags) {
        ClearEzState((Point3DListBase*)list);
        if ((flags & 1u) != 0u) {
            delete(list);
        }
        return list;
    }
    internal static unsafe void ClearAlg(AlgArray* array) {
        ClearAlgCore(array, 0);
    }
    internal static unsafe void ClearAlf(NativeBlock32Slot06* array) {
        ClearAlfCore(array, 0);
    }
    internal static unsafe void ClearAlh(AlhArray* array) {
        ClearAlhCore(array, 0);
    }
    /// <summary>
    /// Performs the cleanup half of DisposePointList, for lists whose memory is owned elsewhere.
    /// </summary>
    internal static unsafe void ReleasePointList(Point3DList* list) {
        ClearEzState((Point3DListBase*)list);
    }
    /// <summary>
    /// Performs the cleanup half of DisposeEntityList without freeing the list.
    /// </summary>
    internal static unsafe void ReleaseEntityList(AnEntityList* list) {
        ClearFgCache((EntityListBase*)list);
    }
    internal static unsafe void ResetNg(NativeBlock32Slot23* array) {
        ResetNgCore(array, 0);
    }
    /// <summary>
    /// Returns the jig's first line section, or null when the jig has no line node or the node has
    /// zero sections. The count check keeps GetSection from being asked for index 0 of an empty
    /// node.
    /// </summary>
    internal static unsafe LineSection* FirstLineSection(DesignLineJig* jig) {
        LineNode* node;
        LineSection* section = null;
        node = GetLineNode(jig);
        if (node != null && GetSectionCount(node) > 0) {
            section = GetSection(node, 0);
        }
        return section;
    }
    /// <summary>
    /// Releases the offset point and returns 0. None of the drawing parameters are used.
    /// </summary>
    internal static unsafe int DrawRectConnector(RectConn2D* connector, AcGiViewportDraw* pV, Point3D* offset, int layerColour, AcDbObjectId lineTypeId, int clipped, double front, double back, int plotting, int Create2D, int DrawFlange, AcDbObjectId LayerId, int asHidden) {
        ReleasePoint3D(offset);
        return 0;
    }
    internal static unsafe void CleanUpEditorReactor(EditorReactor* reactor) {
        CleanUpUserInterface();
    }
    internal static unsafe void NoOpEditorReactor(EditorReactor* reactor) {
    }
    /// <summary>
    /// Destroys the edit object through its AcRxObject base and returns the same pointer. The
    /// memory itself is not freed here.
    /// </summary>
    internal static unsafe AcDbDoubleClickEdit* ReleaseDoubleClickEdit(AcDbDoubleClickEdit* edit) {
        DestroyRxObject((AcRxObject*)edit);
        return edit;
    }
    internal static unsafe void NoOpDoubleClickEdit(AcDbDoubleClickEdit* edit) {
    }
    internal static unsafe void NoOpDoubleClickItem(DoubleClickMapItem* item) {
    }
    /// <summary>
    /// Reads the handle's full 64-bit value. The inverse is CopyHandleFromUlong.
    /// </summary>
    internal static unsafe ulong HandleToUlong(AcDbHandle* handle) {
        return *(ulong*)handle;
    }
    internal static unsafe void NoOpEventReactor(AcRxEventReactor* reactor) {
    }
    internal static unsafe void NoOpEditorReactorAlt(AcEditorReactor* reactor) {
    }
    /// <summary>
    /// PolyFill and ESTFill share PlyFill and differ only in the mode passed: 0 here and 1 in
    /// ESTFill.
    /// </summary>
    internal static void PolyFill() {
        PlyFill(0);
    }
    internal static void ESTFill() {
        PlyFill(1);
    }
    /// <summary>
    /// Destroys the parameters, then frees them when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DisposeTakeOffParams(TakeOffParams* parameters, uint flags) {
        DestroyTakeOffParams(parameters);
        if ((flags & 1u) != 0u) {
            delete(parameters);
        }
        return parameters;
    }
    /// <summary>
    /// Ends the form dialog before applying its values through ElevationDlgApply, and always
    /// returns 0. The A and B variants follow the same order with their own apply routines.
    /// </summary>
    internal static unsafe int ElevationDlgCommand(ElevationDlg* dialog, CommandEvt* ev) {
        EndFormDialog((FormDialog*)dialog);
        ElevationDlgApply(dialog);
        return 0;
    }
    internal static unsafe int ElevationDlgCommandA(ElevationDlg* dialog, CommandEvt* ev) {
        EndFormDialog((FormDialog*)dialog);
        ElevationDlgApplyA(dialog);
        return 0;
    }
    internal static unsafe int ElevationDlgCommandB(ElevationDlg* dialog, CommandEvt* ev) {
        EndFormDialog((FormDialog*)dialog);
        ElevationDlgApplyB(dialog);
        return 0;
    }
    /// <summary>
    /// Returns the address of the int at index in the buffer whose pointer sits at the start of the
    /// array.
    /// </summary>
    internal static unsafe int* GetIntSlot(IntSlotArray* array, int index) {
        return *(int**)array + index;
    }
    /// <summary>
    /// Resolves the container's item structure with GetItemStruct(cont, 1), finds its index in
    /// AFill, and returns that index's type. The result is 0 when AFill, cont or the item structure
    /// is null.
    /// </summary>
    internal static unsafe int GetTypeOfItem(MapsContainer* cont) {
        ItemStruct* item;
        int type = 0;
        if (AFill != null && cont != null) {
            item = GetItemStruct(cont, 1);
            if (item != null) {
                int index = FindItemIndex(AFill, item);
                type = GetItemType(AFill, index);
            }
        }
        return type;
    }
    /// <summary>
    /// Exchanges the two pointers held by the callers. The DuctEndInfo data they point to is not
    /// moved.
    /// </summary>
    internal static unsafe void SwapDuctEndInfo(DuctEndInfo** Swap1, DuctEndInfo** Swap2) {
        DuctEndInfo* temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    /// <summary>
    /// Returns the job of the current document's data, or null when DocVars or its current document
    /// data is missing.
    /// </summary>
    internal static unsafe ManualNestJob* GetCurrentPMJob() {
        ManualNestJob* job = null;
        if (DocVars != null && GetCurrentDocData(DocVars, null, 0) != null) {
            job = GetDocDataJob(GetCurrentDocData(DocVars, null, 0));
        }
        return job;
    }
    /// <summary>
    /// Uses -1 as the result when the container or its item structure is missing. Otherwise
    /// ItemBendAngle decides the angle, and setTo and doSet pass straight through so the same call
    /// can also set the angle.
    /// </summary>
    internal static unsafe double BendAngle(MapsContainer* cont, double* setTo, int doSet) {
        ItemStruct* item;
        double angle = -1d;
        if (cont != null) {
            item = GetItemStruct(cont, 1);
            if (item != null) {
                angle = ItemBendAngle(item, setTo, doSet);
            }
        }
        return angle;
    }
    /// <summary>
    /// Destroys the filler, then frees it when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DisposeRunToEndFiller(RunToEndFiller* filler, uint flags) {
        DestroyRunToEndFiller(filler);
        if ((flags & 1u) != 0u) {
            delete(filler);
        }
        return filler;
    }
    /// <summary>
    /// Treats the first 8 bytes of the parameters as a handle. A zero handle gives 0 without
    /// calling IsValidHandle, and a nonzero handle gives 1 only when IsValidHandle accepts it.
    /// </summary>
    internal static unsafe int HasGfnHandle(GFNParams* parameters) {
        int hasHandle;
        ulong handle = *(ulong*)parameters;
        if (handle != 0ul && IsValidHandle(handle) != 0) {
            hasHandle = 1;
        } else {
            hasHandle = 0;
        }
        return hasHandle;
    }
    /// <summary>
    /// Destroys the disk file object, then frees it when bit 0 is set.
    /// </summary>
    internal static unsafe void* DisposeDiskFile(DiskFile* file, uint flags) {
        DestroyDiskFile(file);
        if ((flags & 1u) != 0u) {
            delete(file);
        }
        return file;
    }
    /// <summary>
    /// Setup and reset differ only in their first step, PositionDlgSetup or PositionDlgClear. Both
    /// then refresh the dialog so it shows the new state.
    /// </summary>
    internal static unsafe void PositionDlgInit(PositionDlg* dialog) {
        PositionDlgSetup(dialog, 0);
        PositionDlgRefresh(dialog);
    }
    internal static unsafe void PositionDlgReset(PositionDlg* dialog) {
        PositionDlgClear(dialog, 0);
        PositionDlgRefresh(dialog);
    }
    /// <summary>
    /// Refreshes the dialog and reports 0. The event argument is not read.
    /// </summary>
    internal static unsafe int PositionDlgCommand(PositionDlg* dialog, CommandEvt* ev) {
        PositionDlgRefresh(dialog);
        return 0;
    }
    /// <summary>
    /// This command handler, PositionDlgEvent and PositionDlgUpdate all apply the dialog's values
    /// with a second argument of 0.
    /// </summary>
    internal static unsafe int PositionDlgCommandA(PositionDlg* dialog, CommandEvt* ev) {
        PositionDlgApply(dialog, 0);
        return 0;
    }
    internal static unsafe int PositionDlgEvent(PositionDlg* dialog, Event* ev) {
        PositionDlgApply(dialog, 0);
        return 0;
    }
    internal static unsafe void PositionDlgUpdate(PositionDlg* dialog) {
        PositionDlgApply(dialog, 0);
    }
    /// <summary>
    /// Converts val to text with acdbRToS, using the given unit mode and precision, into buf. The
    /// buffer length is widened to ulong. The filler argument is not used.
    /// </summary>
    internal static unsafe int FormatDistance(Filler* filler, double val, int mode, int precision, char* buf, int bufLen) {
        return acdbRToS(val, mode, precision, buf, (ulong)bufLen);
    }
    /// <summary>
    /// Turns the editor's background-mode bool into 1 or 0.
    /// </summary>
    internal static unsafe int IsInBackgroundMode(Filler* filler) {
        return acedIsInBackgroundMode() ? 1 : 0;
    }
    /// <summary>
    /// When opt is true the current view for id comes from acgsGetCurrentAcGsView; otherwise it
    /// comes from the 3D variant.
    /// </summary>
    internal static unsafe AcGsView* GetCurrentGsView(Filler* filler, short id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool opt) {
        AcGsView* view;
        if (opt) {
            view = acgsGetCurrentAcGsView(id);
        } else {
            view = acgsGetCurrent3dAcGsView(id);
        }
        return view;
    }
    /// <summary>
    /// Forwards to SetLineRange with -1 as the middle argument and many as the last.
    /// </summary>
    internal static unsafe int SetLineMany(ChunkRecordB* record, int line, int many) {
        return SetLineRange(record, line, -1, many);
    }
    /// <summary>
    /// Looks up the cached item at where with a trailing 0 argument.
    /// </summary>
    internal static unsafe CacheItem* LookupCacheItem(NativeBlock32Slot23* cache, int @where) {
        return GetCacheItem(cache, @where, 0);
    }
    internal static unsafe void ResetAlz(AlzArray* array) {
        ResetAlzCore(array, 0);
    }
    internal static unsafe void ResetAma(NativeBlock32Slot70* array) {
        ResetAmaCore(array, 0);
    }
    internal static unsafe void FinishAiw(AiwArray* array) {
        FinishAiwCore(array);
    }
    /// <summary>
    /// Swaps the callers' two ItemStruct pointers. The structures themselves stay in place.
    /// </summary>
    internal static unsafe void SwapItemStructs(ItemStruct** Swap1, ItemStruct** Swap2) {
        ItemStruct* temp = *Swap1;
        *Swap1 = *Swap2;
        *Swap2 = temp;
    }
    /// <summary>
    /// Returns the pointer stored in the list's first field.
    /// </summary>
    internal static unsafe MultiDynArrayLine* GetFirstMultiDynArrayLine(MultiDynArrayLineList* list) {
        return *(MultiDynArrayLine**)list;
    }
    internal static unsafe void ClearAma(NativeBlock32Slot70* array) {
        ClearAmaCore(array, 0);
    }
    internal static unsafe void ClearAlz(AlzArray* array) {
        ClearAlzCore(array, 0);
    }
    /// <summary>
    /// Returns a fixed version number for item text info, whatever the object passed.
    /// </summary>
    internal static unsafe int ItemTextInfoVersion(ItemTextInfo* info) {
        return 520101;
    }
    internal static unsafe void ReleasePg(MultiDynArrayLineList* list) {
        ReleasePgCore(list);
    }
    /// <summary>
    /// Always reports 1 and leaves confineTo untouched. The next three fill-object members do
    /// nothing or return 0.
    /// </summary>
    internal static unsafe int FillObjectConfine(FillObject* fill, Rect3D* confineTo) {
        return 1;
    }
    internal static unsafe void FillObjectItem(FillObject* fill, MapsContainer* item, Point3D* offsetVec) {
    }
    internal static unsafe int FillObjectFlagA(FillObject* fill) {
        return 0;
    }
    internal static unsafe int FillObjectFlagB(FillObject* fill) {
        return 0;
    }
    /// <summary>
    /// Reads the command id from the event. The id 768 runs FillStartDlgOk, 769 runs
    /// FillStartDlgCancel, and any other id does nothing. The handler returns 0 in every case.
    /// </summary>
    internal static unsafe int FillStartDlgCommand(FillStartDlg* dialog, CommandEvt* ev) {
        int commandId = GetCommandId(ev);
        if (commandId != 768) {
            if (commandId == 769) {
                FillStartDlgCancel(dialog);
            }
        } else {
            FillStartDlgOk(dialog);
        }
        return 0;
    }
    /// <summary>
    /// Closes the dialog by treating it as an AppFrame, and returns 0.
    /// </summary>
    internal static unsafe int FillStartDlgCancel(FillStartDlg* dialog) {
        CloseAppFrame((AppFrame*)dialog);
        return 0;
    }
    /// <summary>
    /// Yields null for every call, so the node reports no next item.
    /// </summary>
    internal static unsafe MapsContainer* FONodeNextItem(FONode* node, int skipStraight, int* endin, int* endout) {
        return null;
    }
    /// <summary>
    /// Destroys the node, then frees it when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DisposeFONode(FONode* node, uint flags) {
        DestroyFONode(node);
        if ((flags & 1u) != 0u) {
            delete(node);
        }
        return node;
    }
    /// <summary>
    /// Both lookups return the base class's data: its runtime class here and its message map in
    /// GetMessageMap.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClass() {
        return GetBaseRuntimeClass();
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(FormDialogToolBar* toolBar) {
        return GetBaseMessageMap();
    }
    /// <summary>
    /// Creates the control bar through its MapControlBar base, then runs ToolBarSetup with a null
    /// second argument and 0. It returns 0 whatever the base create did.
    /// </summary>
    internal static unsafe int ToolBarCreate(FormDialogToolBar* toolBar, tagCREATESTRUCTW* lpCreateStruct) {
        MapControlBarCreate((MapControlBar*)toolBar, lpCreateStruct);
        ToolBarSetup(toolBar, null, 0);
        return 0;
    }
    internal static unsafe void DockControlBarSize(CAdUiDockControlBar* bar, CRect* rect, int mode, int flags) {
    }
    internal static unsafe void NoOpSerialize(CObject* obj, CArchive* ar) {
    }
    internal static unsafe void NoOpObject(CObject* obj) {
    }
    internal static unsafe void NoOpDump(CObject* obj, CDumpContext* dc) {
    }
    internal static unsafe void NoOpDataExchange(CWnd* window, CDataExchange* pDX) {
    }
    internal static unsafe void NoOpDockRect(CAdUiDockControlBar* bar, uint side, tagRECT* rect) {
    }
    internal static unsafe int ContextGroupFlag(ContextGroupObj* group) {
        return 0;
    }
    /// <summary>
    /// Runs EditSystemDB first and refreshes the group afterwards, then returns 0.
    /// </summary>
    internal static unsafe int ContextGroupCommand(ContextGroupObj* group, CommandEvt* ev) {
        EditSystemDB();
        ContextGroupRefresh(group);
        return 0;
    }
    internal static unsafe int InitialDimsFlag(InitialDimsObj* group) {
        return 0;
    }
    internal static unsafe int InitialDimsAdjust(InitialDimsObj* group, wRect* adjustBtnHt) {
        return 0;
    }
    internal static unsafe int ElevGroupAdjust(ElevGroupObj* group, wRect* adjustBtnHt) {
        return 0;
    }
    internal static unsafe int ModeGroupAdjust(ModeGroupObj* group, wRect* adjustBtnHt) {
        return 0;
    }
    /// <summary>
    /// Passes the message straight to SendMessageW and returns its result.
    /// </summary>
    internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam) {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GroupObjFlag(GroupObj* group) {
        return true;
    }
    /// <summary>
    /// Runs the preview as a form dialog and returns the result of RunFormDialog.
    /// </summary>
    internal static unsafe int PreviewDlgResult(PreviewDlg* dialog) {
        return RunFormDialog((FormDialog*)dialog);
    }
    /// <summary>
    /// Initialises the descriptor as a unique-string array with arguments 0 and 8, and returns it.
    /// ReleaseGsKernel undoes this. The Gi pair below does the same for its descriptor.
    /// </summary>
    internal static unsafe AcGsKernelDescriptor* InitGsKernel(AcGsKernelDescriptor* descriptor) {
        InitUniqueStringArray((UniqueStringArray*)descriptor, 0, 8);
        return descriptor;
    }
    internal static unsafe void ReleaseGsKernel(AcGsKernelDescriptor* descriptor) {
        ReleaseUniqueStringArray((UniqueStringArray*)descriptor);
    }
    internal static unsafe rSize* GetRSizeAt(NativeBlock40Slot02* array, int which) {
        return GetRSize(array, which);
    }
    internal static unsafe void ReleaseGiKernel(AcGiKernelDescriptor* descriptor) {
        ReleaseUniqueStringArray((UniqueStringArray*)descriptor);
    }
    internal static unsafe AcGiKernelDescriptor* InitGiKernel(AcGiKernelDescriptor* descriptor) {
        InitUniqueStringArray((UniqueStringArray*)descriptor, 0, 8);
        return descriptor;
    }
    /// <summary>
    /// Same byte-size copy scheme as CopyObjectIds, with 8-byte pointer elements, choosing
    /// memmove_s when both ranges lie in the same buffer.
    /// </summary>
    internal static unsafe void CopyUniqueStrings(AcUniqueString** pDest, ulong nBufLen, AcUniqueString** pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            } else {
                memcpy_s(pDest, nBufLen * 8ul, pSource, nCount * 8ul);
            }
        }
    }
    /// <summary>
    /// Frees a non-null string pointer buffer and returns true in every case.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReleaseUniqueStrings(UniqueStringArray* array, AcUniqueString** pBuf, ulong nCount) {
        if (pBuf != null) {
            ReleaseBuffer(pBuf);
        }
        return true;
    }
    internal static unsafe void NoOpExtensionModule(CAcExtensionModule* module) {
    }
    /// <summary>
    /// Destroys the gadget through its AcGiDrawable base.
    /// </summary>
    internal static unsafe void OrbitGadgetDraw(OrbitGadget* gadget) {
        DestroyDrawable((AcGiDrawable*)gadget);
    }
    internal static unsafe int OrbitGadgetFlag(OrbitGadget* gadget) {
        return 0;
    }
    /// <summary>
    /// Every drawable passed here is reported as geometry. The next three members report 0, no
    /// extents and 0.
    /// </summary>
    internal static unsafe AcGiDrawable.DrawableType GetDrawableType(AcGiDrawable* drawable) {
        return AcGiDrawable.DrawableType.kGeometry;
    }
    internal static unsafe int DrawableFlag(AcGiDrawable* drawable, ulong subentId, ulong mouseFlags, int reset) {
        return 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DrawableHasExtents(AcGiDrawable* drawable, AcDbExtents* extents) {
        return false;
    }
    internal static unsafe int OrbitGadgetWorldDraw(OrbitGadget* gadget, AcGiWorldDraw* wd) {
        return 0;
    }
    internal static unsafe AcGsDCPoint* ReturnDCPoint(AcGsDCPoint* point) {
        return point;
    }
    internal static unsafe AcGsDCRect* ReturnDCRect(AcGsDCRect* rect) {
        return rect;
    }
    internal static unsafe uint DrawableViewportFlags(AcGiDrawable* drawable, AcGiViewportDraw* viewportDraw) {
        return 0u;
    }
    internal static unsafe void ResetMn(NativeBlock40Slot02* array) {
        ResetMnCore(array);
    }
    /// <summary>
    /// Destroys the shell folder, then frees it when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DisposeShellFolder(wShellFolder* folder, uint flags) {
        DestroyShellFolder(folder);
        if ((flags & 1u) != 0u) {
            delete(folder);
        }
        return folder;
    }
    /// <summary>
    /// Reads the dialog result before calling CloseAppFrame, and returns that value.
    /// </summary>
    internal static unsafe int HyperLinkListCommand(HyperLinkList* list, CommandEvt* ev) {
        int result = GetDialogResult((DialogFrame*)list);
        CloseAppFrame((AppFrame*)list);
        return result;
    }
    internal static unsafe void ResetAnb(NativeBlock32Slot02* array) {
        ResetAnbCore(array, 0);
    }
    /// <summary>
    /// Returns the address of vector index in the buffer whose pointer sits at the start of the
    /// array. Elements are AcGeVector3d, so consecutive indexes are one vector apart.
    /// </summary>
    internal static unsafe AcGeVector3d* GetVector3dAt(Vector3dArray* array, int index) {
        return *(AcGeVector3d**)array + index;
    }
    /// <summary>
    /// Frees a non-null vector buffer. The result is true whether or not a buffer was given.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReleaseVector3dBuffer(Vector3dArray* array, AcGeVector3d* pBuf, ulong nCount) {
        if (pBuf != null) {
            ReleaseBuffer(pBuf);
        }
        return true;
    }
    internal static unsafe void ClearAnb(NativeBlock32Slot02* array) {
        ClearAnbCore(array, 0);
    }
    /// <summary>
    /// Copies vectors at 24 bytes each, one per three-double vector. For example, nBufLen 5 gives a
    /// 120-byte capacity and nCount 2 moves 48 bytes. memmove_s is used when both ranges share a
    /// buffer.
    /// </summary>
    internal static unsafe void CopyVector3ds(AcGeVector3d* pDest, ulong nBufLen, AcGeVector3d* pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMove, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer) {
        if (nCount > 0ul) {
            if (bSameBuffer) {
                memmove_s(pDest, nBufLen * 24ul, pSource, nCount * 24ul);
            } else {
                memcpy_s(pDest, nBufLen * 24ul, pSource, nCount * 24ul);
            }
        }
    }
}

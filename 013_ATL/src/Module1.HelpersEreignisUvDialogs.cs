/*
 * Low-level helpers for Module1 that work on raw 32-bit memory at fixed offsets. They cover
 * accessors and constructors for tree and map heads and nodes, a size-aware allocate and free
 * pair, and thin wrappers over Win32 and MFC window, brush and combo box calls. They also hold the
 * create and data-exchange handlers of two dialogs, plus ATL-style helpers for BSTRs, variants,
 * handles, registry keys, heaps and HRESULTs. Pointers are stored as 4-byte ints, and the window
 * wrappers read the handle from offset 32 of a CWnd. Node arrays from AllocateAligned must go back
 * to DeallocateAligned with the same count and element size, since both recompute the byte size to
 * decide whether a 32-byte-aligned header is present. Failures either return negative HRESULTs or
 * raise through ThrowIfFailed, _invalid_parameter_noinfo_noreturn or RaiseException.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Quanedex.Common.Dialogs;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a GCHandle that refers to no object and writes its value into the first 4 bytes of
    /// the slot; FreeHandle reads those same 4 bytes back to release it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static HandleSlot* AllocNullHandle(HandleSlot* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    /// <summary>
    /// Rebuilds the GCHandle from the stored int, frees it, then zeroes the slot so it no longer
    /// holds the freed handle value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeHandle(BoundListHandle* self)
    {
        IntPtr value = new IntPtr(*(int*)self);
        ((GCHandle)value).Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Same steps as AllocNullHandle for a BoundListHandle slot; the matching release is
    /// FreeHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static BoundListHandle* AllocHandleSlot(BoundListHandle* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    /// <summary>
    /// Frees the block whose pointer sits in the head's first 4 bytes as one 16-byte element, so
    /// DeallocateAligned takes its plain delete path (16 bytes is below 4096); the other
    /// Deallocate*Head methods work the same way.
    /// </summary>
    internal static void DeallocateTreeHead(TreeHead* self)
    {
        DeallocateAligned((void*)(*(int*)self), 1u, 16u);
    }
    internal static void DeallocateMapHead(MapHead* self)
    {
        DeallocateAligned((void*)(*(int*)self), 1u, 16u);
    }
    /// <summary>
    /// Node layout used by these accessors: two 4-byte link slots at offsets 0 and 4, then the
    /// stored value at offset 8, whose address is returned here.
    /// </summary>
    internal static AuNode* NodeValuePtr(TreeNode* _Pnode)
    {
        return (AuNode*)checked(unchecked((nint)_Pnode) + 8L);
    }
    internal static TreeNode** NodeLinkSlot(TreeNode* _Pnode)
    {
        return (TreeNode**)_Pnode;
    }
    internal static void DeallocateNodeHead(NodeHead* self)
    {
        DeallocateAligned((void*)(*(int*)self), 1u, 16u);
    }
    /// <summary>
    /// Zeroes the head pointer and the count at offset 4 so both hold known values while bqf runs,
    /// then stores bqf(self, 0, 0) as the head pointer. GetHeadNode makes the same call, whereas
    /// InitZeroBq and InitBk only zero the two fields.
    /// </summary>
    internal static TreeHead* InitTreeHead(TreeHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)self = (int)bqf((NodeHead*)self, 0u, 0u);
        return self;
    }
    internal static void ReleaseAv(ContainerAv* self)
    {
        bph(self);
    }
    internal static MapNodeAlt* MapNodeValuePtr(MapNode* _Pnode)
    {
        return (MapNodeAlt*)checked(unchecked((nint)_Pnode) + 8L);
    }
    internal static MapNode** MapNodeLinkSlot(MapNode* _Pnode)
    {
        return (MapNode**)_Pnode;
    }
    internal static void DeallocateSetHead(SetHead* self)
    {
        DeallocateAligned((void*)(*(int*)self), 1u, 16u);
    }
    /// <summary>
    /// Map counterpart of InitTreeHead: both fields are zeroed, then bql(self, 0, 0) is stored at
    /// offset 0.
    /// </summary>
    internal static MapHead* InitMapHead(MapHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)self = (int)bql((SetHead*)self, 0u, 0u);
        return self;
    }
    internal static void ReleaseAy(ContainerAy* self)
    {
        bpm(self);
    }
    internal static TreeNode** NodeHeadLinkSlot(NodeHead* self)
    {
        return (TreeNode**)self;
    }
    /// <summary>
    /// _Pnode is freed as a single 16-byte element; self is not read.
    /// </summary>
    internal static void FreeTreeNode(NodeHead* self, TreeNode* _Pnode)
    {
        DeallocateAligned(_Pnode, 1u, 16u);
    }
    internal static NodeHead* InitNodeHead(NodeHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)self = (int)bqf(self, 0u, 0u);
        return self;
    }
    internal static TreeNode** NodeSlotFromNode(TreeNode* _Pnode)
    {
        return (TreeNode**)_Pnode;
    }
    internal static MapNode** SetHeadLinkSlot(SetHead* self)
    {
        return (MapNode**)self;
    }
    internal static void FreeSetNode(SetHead* self, MapNode* _Pnode)
    {
        DeallocateAligned(_Pnode, 1u, 16u);
    }
    internal static SetHead* InitSetHead(SetHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)self = (int)bql(self, 0u, 0u);
        return self;
    }
    internal static MapNode** MapLinkSlotFromNode(MapNode* _Pnode)
    {
        return (MapNode**)_Pnode;
    }
    /// <summary>
    /// _Count must equal the count used at allocation, because DeallocateAligned uses _Count * 16
    /// to tell whether an aligned header exists: 256 elements give 4096 bytes and take that path,
    /// 255 do not.
    /// </summary>
    internal static void DeallocateNodeArray(BlHead* self, TreeNode* _Ptr, uint _Count)
    {
        DeallocateAligned(_Ptr, _Count, 16u);
    }
    /// <summary>
    /// The element count lives at offset 4 of the head, directly after the head pointer.
    /// </summary>
    internal static uint* NodeHeadCountPtr(NodeHead* self)
    {
        return (uint*)checked(unchecked((nint)self + 4L));
    }
    internal static BkHead* CastToBkHead(NodeHead* self)
    {
        return (BkHead*)self;
    }
    internal static BlHead* CastToBsHead(NodeHead* self)
    {
        return (BlHead*)self;
    }
    /// <summary>
    /// Returns bqf(self, 0, 0) without reading or changing the pointer stored in the head.
    /// </summary>
    internal static TreeNode* GetHeadNode(NodeHead* self)
    {
        return bqf(self, 0u, 0u);
    }
    /// <summary>
    /// Second link slot of a node at offset 4; SlotAfterNode, MapRightLinkSlot and
    /// MapRightLinkSlotAlt compute the same address.
    /// </summary>
    internal static TreeNode** NodeRightLinkSlot(TreeNode* _Pnode)
    {
        return (TreeNode**)checked(unchecked((nint)_Pnode) + 4L);
    }
    internal static void FreeTreeNodeBlock(TreeHead* self, TreeNode* _Pnode)
    {
        DeallocateAligned(_Pnode, 1u, 16u);
    }
    internal static void DeallocateVectorArray(BoHead* self, MapNode* _Ptr, uint _Count)
    {
        DeallocateAligned(_Ptr, _Count, 16u);
    }
    internal static uint* SetHeadCountPtr(SetHead* self)
    {
        return (uint*)checked(unchecked((nint)self + 4L));
    }
    internal static BnHead* CastToBnHead(SetHead* self)
    {
        return (BnHead*)self;
    }
    internal static BoHead* CastToBvHead(SetHead* self)
    {
        return (BoHead*)self;
    }
    internal static MapNode* GetSetHeadNode(SetHead* self)
    {
        return bql(self, 0u, 0u);
    }
    internal static MapNode** MapRightLinkSlot(MapNode* _Pnode)
    {
        return (MapNode**)checked(unchecked((nint)_Pnode) + 4L);
    }
    internal static void FreeMapNode(MapHead* self, MapNode* _Pnode)
    {
        DeallocateAligned(_Pnode, 1u, 16u);
    }
    /// <summary>
    /// The Cast* methods reinterpret the same address as another head type; no field is moved or
    /// copied.
    /// </summary>
    internal static BkHead* CastToBkFromBq(BqHead* self)
    {
        return (BkHead*)self;
    }
    internal static BlHead* CastToBsFromBq(BqHead* self)
    {
        return (BlHead*)self;
    }
    internal static TreeNode** SlotAfterNode(TreeNode* _Pnode)
    {
        return (TreeNode**)checked(unchecked((nint)_Pnode) + 4L);
    }
    internal static void DeallocateWordArray(BlWordHead* self, TreeNode* _Ptr, uint _Count)
    {
        DeallocateAligned(_Ptr, _Count, 16u);
    }
    internal static AuNode* NodeValuePtrAu(TreeNode* _Pnode)
    {
        return (AuNode*)checked(unchecked((nint)_Pnode) + 8L);
    }
    internal static BnHead* CastToBnFromBt(BtHead* self)
    {
        return (BnHead*)self;
    }
    internal static BoHead* CastToBvFromBt(BtHead* self)
    {
        return (BoHead*)self;
    }
    internal static MapNode** MapRightLinkSlotAlt(MapNode* _Pnode)
    {
        return (MapNode**)checked(unchecked((nint)_Pnode) + 4L);
    }
    internal static void DeallocateXArray(BoWordHead* self, MapNode* _Ptr, uint _Count)
    {
        DeallocateAligned(_Ptr, _Count, 16u);
    }
    internal static MapNodeAlt* MapNodeValuePtrAx(MapNode* _Pnode)
    {
        return (MapNodeAlt*)checked(unchecked((nint)_Pnode) + 8L);
    }
    /// <summary>
    /// Requests _Count 16-byte elements with aligned allocation enabled, so 256 or more elements
    /// come back 32-byte aligned with the raw pointer stored just below. Free them with the
    /// matching Deallocate* method and the same count.
    /// </summary>
    internal static TreeNode* AllocateBlTreeNodes(BlHead* self, uint _Count)
    {
        return (TreeNode*)AllocateAligned(_Count, 16u, true);
    }
    internal static MapNode* AllocateBoNodes(BoHead* self, uint _Count)
    {
        return (MapNode*)AllocateAligned(_Count, 16u, true);
    }
    internal static TreeNode* AllocateBlWords(BlWordHead* self, uint _Count)
    {
        return (TreeNode*)AllocateAligned(_Count, 16u, true);
    }
    internal static MapNode* AllocateBoWords(BoWordHead* self, uint _Count)
    {
        return (MapNode*)AllocateAligned(_Count, 16u, true);
    }
    internal static TreeNode** IdentityBlSlot(TreeNode** _Val)
    {
        return _Val;
    }
    /// <summary>
    /// These Noop* methods taking an allocator and a pointer leave memory untouched; the Copy*
    /// methods below are the ones that write the given slot.
    /// </summary>
    internal static void NoopBsBlSlot(BlHead* self, TreeNode** _Ptr)
    {
    }
    /// <summary>
    /// Zeroes both 4-byte fields without creating a head node; the tag argument is not read.
    /// </summary>
    internal static BqHead* InitZeroBq(BqHead* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        return self;
    }
    internal static MapNode** IdentityBoSlot(MapNode** _Val)
    {
        return _Val;
    }
    internal static void NoopBvBoSlot(BoHead* self, MapNode** _Ptr)
    {
    }
    internal static BtHead* InitZeroBt(BtHead* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        return self;
    }
    internal static AuNode* IdentityAuPtr(AuNode* _Val)
    {
        return _Val;
    }
    internal static void NoopBsAuPtr(BlHead* self, AuNode* _Ptr)
    {
    }
    internal static MapNodeAlt* IdentityAxPtr(MapNodeAlt* _Val)
    {
        return _Val;
    }
    internal static void NoopBvAxPtr(BoHead* self, MapNodeAlt* _Ptr)
    {
    }
    /// <summary>
    /// Copies the 4-byte pointer value from value into _Ptr; a null _Ptr is skipped, while value is
    /// dereferenced without a check.
    /// </summary>
    internal static void CopyBlSlot(BlHead* self, TreeNode** _Ptr, TreeNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static void CopyBoSlot(BoHead* self, MapNode** _Ptr, MapNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static BkHead* InitBk(BkHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        return self;
    }
    internal static BlHead* IdentityBs(BlHead* self)
    {
        return self;
    }
    internal static BnHead* InitBn(BnHead* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        return self;
    }
    internal static BoHead* IdentityBv(BoHead* self)
    {
        return self;
    }
    internal static BlWordHead* IdentityBw(BlWordHead* self)
    {
        return self;
    }
    internal static BoWordHead* IdentityBx(BoWordHead* self)
    {
        return self;
    }
    internal static void NoopBwBlSlot(BlWordHead* _Al, TreeNode** _Ptr)
    {
    }
    internal static void NoopBxBoSlot(BoWordHead* _Al, MapNode** _Ptr)
    {
    }
    internal static void NoopBwAuPtr(BlWordHead* _Al, AuNode* _Ptr)
    {
    }
    internal static void NoopBxAxPtr(BoWordHead* _Al, MapNodeAlt* _Ptr)
    {
    }
    internal static TreeNode** IdentityBlArg(TreeNode** _Arg)
    {
        return _Arg;
    }
    internal static void CopyBlSlotAlloc(BlWordHead* _Al, TreeNode** _Ptr, TreeNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static MapNode** IdentityBoArg(MapNode** _Arg)
    {
        return _Arg;
    }
    internal static void CopyBoSlotAlloc(BoWordHead* _Al, MapNode** _Ptr, MapNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static void NoopBwBlArg(BlWordHead* self, TreeNode** _Ptr)
    {
    }
    internal static void NoopBxBoArg(BoWordHead* self, MapNode** _Ptr)
    {
    }
    internal static void NoopBwAuArg(BlWordHead* self, AuNode* _Ptr)
    {
    }
    internal static void NoopBxAxArg(BoWordHead* self, MapNodeAlt* _Ptr)
    {
    }
    internal static void CopyBwBlSlot(BlWordHead* self, TreeNode** _Ptr, TreeNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    internal static void CopyBxBoSlot(BoWordHead* self, MapNode** _Ptr, MapNode** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }
    /// <summary>
    /// Accepts the command and discards it; neither string pointer is read.
    /// </summary>
    internal static void IgnoreProViewCommand(CProView* self, char* command, char* args)
    {
    }
    /// <summary>
    /// Passes the window handle at offset 32 to EnableWindow with flag 1; DisableCtrl does the same
    /// with 0.
    /// </summary>
    internal static void EnableCtrl(CWnd* self)
    {
        EnableWindow(*(int*)checked(unchecked((nint)self + 32L)), 1);
    }
    internal static void DisableCtrl(CWnd* self)
    {
        EnableWindow(*(int*)checked(unchecked((nint)self + 32L)), 0);
    }
    internal static void ExchangeDataNoop(CWnd* self, CDataExchange* pDX)
    {
    }
    internal static void DumpObjectNoop(CObject* self, CDumpContext* dc)
    {
    }
    internal static void ResetObject(CObject* self)
    {
    }
    /// <summary>
    /// Placement form: returns _Where unchanged and ignores _Size, so no memory is allocated.
    /// </summary>
    internal static void* PlacementAllocate(uint _Size, void* _Where)
    {
        return _Where;
    }
    internal static void SerializeNoop(CObject* self, CArchive* ar)
    {
    }
    /// <summary>
    /// Zero elements give null without allocating. Requests of 4096 bytes or more, when aligned
    /// allocation is asked for, get padding so the result is 32-byte aligned and still leaves 4
    /// bytes below it for the raw pointer.
    /// </summary>
    internal static void* AllocateAligned(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        if (_Count == 0)
        {
            return null;
        }
        // Dividing instead of multiplying keeps the check free of overflow; with _Sz 16, at most
        // 268435455 elements pass.
        if (uint.MaxValue / _Sz < _Count)
        {
            ThrowBadAlloc();
        }
        uint size = _Count * _Sz;
        // Only large requests take the aligned path, and smaller ones come straight from @new,
        // which is why DeallocateAligned applies the same 4096-byte test.
        if (_Try_aligned_allocation && size >= 4096u)
        {
            // 35 is 31 bytes of rounding slack plus 4 bytes for the stored raw pointer; the next
            // check catches wraparound when size is close to uint.MaxValue.
            uint paddedSize = size + 35;
            if (paddedSize <= size)
            {
                ThrowBadAlloc();
            }
            uint rawBlock = (uint)@new(paddedSize);
            if (rawBlock == 0)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // Rounds raw + 35 down to a multiple of 32, which always lands between raw + 4 and raw
            // + 35. For example, raw 0x2004 gives 0x2020, 28 bytes in, and the raw pointer is
            // written at 0x201C.
            uint alignedBlock = rawBlock + 35 & 0xFFFFFFE0u;
            *(int*)checked(unchecked((nint)alignedBlock) - 4L) = (int)rawBlock;
            return (void*)alignedBlock;
        }
        void* block = @new(size);
        if (block == null)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return block;
    }
    /// <summary>
    /// Needs the same _Count and _Sz as the allocation, because it recomputes the byte size to
    /// learn whether a raw pointer is stored just before _Ptr.
    /// </summary>
    internal static void DeallocateAligned(void* _Ptr, uint _Count, uint _Sz)
    {
        if (_Count > uint.MaxValue / _Sz)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        if (_Count * (ulong)_Sz >= 4096L)
        {
            // A large block must be 32-byte aligned, with its stored raw pointer 4 to 35 bytes
            // below it, the range AllocateAligned produces. Anything else ends in
            // _invalid_parameter_noinfo_noreturn instead of a delete of a wrong address.
            if (((int)(nint)_Ptr & 0x1F) != 0)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            uint rawBlock = (uint)(*(int*)checked(unchecked((nint)_Ptr) - 4L));
            if (rawBlock >= (ulong)unchecked((nint)_Ptr))
            {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)((nint)_Ptr - (int)rawBlock);
            if (4 > offset)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // The raw block is what @new returned, so it is the address handed to delete, not the
            // aligned one.
            _Ptr = (void*)rawBlock;
        }
        delete(_Ptr);
    }
    /// <summary>
    /// Posts the message to the handle at offset 32 and returns PostMessageW's result.
    /// </summary>
    internal static int PostWindowMessage(CWnd* self, uint message, uint wParam, int lParam)
    {
        return PostMessageW(*(int*)checked(unchecked((nint)self + 32L)), message, wParam, lParam);
    }
    /// <summary>
    /// Width is right (offset 8) minus left (offset 0); left 10 and right 110 give 100, and a right
    /// edge left of the left edge gives a negative width.
    /// </summary>
    internal static int RectWidth(CRect* self)
    {
        return *(int*)checked(unchecked((nint)self + 8L)) - *(int*)self;
    }
    /// <summary>
    /// CRect layout is left, top, right, bottom as four ints at offsets 0, 4, 8 and 12.
    /// </summary>
    internal static CRect* SetRectBounds(CRect* rect, int left, int top, int right, int bottom)
    {
        *(int*)rect = left;
        *(int*)checked(unchecked((nint)rect + 4L)) = top;
        *(int*)checked(unchecked((nint)rect + 8L)) = right;
        *(int*)checked(unchecked((nint)rect + 12L)) = bottom;
        return rect;
    }
    /// <summary>
    /// Takes the parent of the handle at offset 32 and maps it back to a CWnd through
    /// CWnd_FromHandle.
    /// </summary>
    internal static CWnd* GetParentWnd(CWnd* self)
    {
        return CWnd_FromHandle(GetParent(*(int*)checked(unchecked((nint)self + 32L))));
    }
    internal static void ClearVariant(COleVariant* self)
    {
        VariantClear((tagVARIANT*)self);
    }
    internal static ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }
    /// <summary>
    /// For control id 3093, the date member at offset 172 is exchanged through ProDDX_Date, then
    /// the control object at offset 480 is bound with DDX_Control.
    /// </summary>
    internal static void ExchangeEreignisDate(CEreignisDatumDlg* self, CDataExchange* pDX)
    {
        ProDDX_Date(pDX, 3093, (ATL.COleDateTime*)checked(unchecked((nint)self + 172L)), 0);
        DDX_Control(pDX, 3093, (CWnd*)checked(unchecked((nint)self + 480L)));
    }
    internal static AFX_MSGMAP* GetEreignisMessageMap(CEreignisDatumDlg* self)
    {
        return GetEreignisDatumDlgThisMessageMap();
    }
    /// <summary>
    /// A nonzero result from the default handling aborts creation with -1. Otherwise the configured
    /// background colour is packed as red | green &lt;&lt; 8 | blue &lt;&lt; 16, so R 0x12, G 0x34,
    /// B 0x56 give 0x563412. That value is kept at offset 624, and a solid brush of it is attached
    /// to the brush object at offset 616.
    /// </summary>
    internal static int OnCreateEreignisDlg(CEreignisDatumDlg* self, tagCREATESTRUCTW* lpcs)
    {
        if (CWnd_Default((CWnd*)self) != 0)
        {
            return -1;
        }
        global::System.Windows.Media.Color defaultDialogBackgroundColor = new Configuration().DefaultDialogBackgroundColor;
        int blueGreen = (defaultDialogBackgroundColor.B << 8) | defaultDialogBackgroundColor.G;
        int colorRef = (blueGreen << 8) | defaultDialogBackgroundColor.R;
        *(int*)checked(unchecked((nint)self + 624L)) = colorRef;
        CGdiObject_Attach((CGdiObject*)checked(unchecked((nint)self + 616L)), CreateSolidBrush((uint)colorRef));
        return 0;
    }
    internal static int InitDialogTemplate(CDialog* self, uint nIDTemplate, CWnd* pParentWnd)
    {
        return CDialog_Create(self, (ushort)nIDTemplate, pParentWnd);
    }
    /// <summary>
    /// CGdiObject keeps its GDI handle at offset 4; a null object yields a null handle instead of a
    /// read.
    /// </summary>
    internal static void* GetGdiHandle(CGdiObject* self)
    {
        int result;
        if (self == null)
        {
            result = 0;
        }
        else
        {
            result = *(int*)checked(unchecked((nint)self + 4L));
        }
        return (void*)result;
    }
    /// <summary>
    /// Applies GetGdiHandle's null rule to the brush, and reads the device context handle from
    /// offset 4 of the CDC.
    /// </summary>
    internal static void FillRectWithBrush(CDC* self, tagRECT* lpRect, CBrush* pBrush)
    {
        void* pHandle;
        if (pBrush == null)
        {
            pHandle = null;
        }
        else
        {
            pHandle = (void*)*(int*)checked(unchecked((nint)pBrush) + 4L);
        }
        FillRect(*(int*)checked(unchecked((nint)self + 4L)), lpRect, (HBRUSH__*)pHandle);
    }
    internal static int OnCreateWnd(CWnd* self, tagCREATESTRUCTW* lpCreateStruct)
    {
        return CWnd_Default(self);
    }
    /// <summary>
    /// The status int sits at offset 8, after the 8-byte date value.
    /// </summary>
    internal static ATL.COleDateTime.DateTimeStatus GetDateStatus(ATL.COleDateTime* self)
    {
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)checked(unchecked((nint)self + 8L)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DateEquals(ATL.COleDateTime* self, ATL.COleDateTime* date)
    {
        int status = *(int*)checked(unchecked((nint)self + 8L));
        if (status == *(int*)checked(unchecked((nint)date + 8L)))
        {
            if (status == 0)
            {
                double ownValue = *(double*)self;
                double otherValue = *(double*)date;
                if (ownValue + (1.0 / 172800.0) <= otherValue || ownValue - (1.0 / 172800.0) >= otherValue)
                {
                    return false;
                }
                return true;
            }
            return status == 2;
        }
        return false;
    }
    internal static int SetBrushColor(CBrush* self, uint crColor)
    {
        return CGdiObject_Attach((CGdiObject*)self, CreateSolidBrush(crColor));
    }
    internal static CObject* CastToCObject(CObject* self)
    {
        return self;
    }
    internal static void NoopCObject(CObject* self)
    {
    }
    /// <summary>
    /// Sets value 0.0 and status 0, the status that DateEquals compares by value.
    /// </summary>
    internal static ATL.COleDateTime* ResetDate(ATL.COleDateTime* self)
    {
        *(double*)self = 0.0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
        return self;
    }
    /// <summary>
    /// Binds control id 3004 to the control object at offset 472, which OnInitUvDialog later reads
    /// from.
    /// </summary>
    internal static void ExchangeUvDlgData(CUVMeldungFrageDlg* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 3004, (CWnd*)checked(unchecked((nint)self + 472L)));
    }
    internal static AFX_MSGMAP* GetUvMessageMap(CUVMeldungFrageDlg* self)
    {
        return GetUVMeldungFrageDlgThisMessageMap();
    }
    /// <summary>
    /// UpdateData(1) runs first so the control bound at offset 472 is attached, and its handle is
    /// then read at 472 + 32 = 504. The selection, fetched with the same message GetComboCurSel
    /// sends, is stored plus one at offset 168: no selection (-1) becomes 0, and index 2 becomes 3.
    /// cmc runs last.
    /// </summary>
    internal static void OnInitUvDialog(CUVMeldungFrageDlg* self)
    {
        CWnd_UpdateData((CWnd*)self, 1);
        HWND__* pWnd = (HWND__*)*(int*)checked(unchecked((nint)self + 504L));
        *(int*)checked(unchecked((nint)self + 168L)) = SendMessageW(pWnd, 327u, 0u, 0) + 1;
        cmc((CDialog*)self);
    }
    internal static void OnDestroyUvDialog(CUVMeldungFrageDlg* self)
    {
        cmw((CDialog*)self);
    }
    /// <summary>
    /// Same steps as OnCreateEreignisDlg, with the colour kept at offset 612 and the brush object
    /// at offset 604.
    /// </summary>
    internal static int OnCreateUvDlg(CUVMeldungFrageDlg* self, tagCREATESTRUCTW* lpcs)
    {
        if (CWnd_Default((CWnd*)self) != 0)
        {
            return -1;
        }
        global::System.Windows.Media.Color defaultDialogBackgroundColor = new Configuration().DefaultDialogBackgroundColor;
        int blueGreen = (defaultDialogBackgroundColor.B << 8) | defaultDialogBackgroundColor.G;
        int colorRef = (blueGreen << 8) | defaultDialogBackgroundColor.R;
        *(int*)checked(unchecked((nint)self + 612L)) = colorRef;
        CGdiObject_Attach((CGdiObject*)checked(unchecked((nint)self + 604L)), CreateSolidBrush((uint)colorRef));
        return 0;
    }
    /// <summary>
    /// GetDlgItem yields null when no child has that id, and bua is then not called.
    /// </summary>
    internal static void ActivateItemById(CUVMeldungFrageDlg* self, int iID)
    {
        CWnd* item = GetDlgItem((CWnd*)self, iID);
        if (item != null)
        {
            bua(self, item, 0);
        }
    }
    /// <summary>
    /// Only str2 goes through GetString; a StringCompare result of 0 means equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringsEqual(NativeValue* str1, NativeValue* str2)
    {
        return StringCompare(str1, GetString((AtlStringView*)str2)) == 0;
    }
    internal static void UpdateWindowCtrl(CWnd* self)
    {
        UpdateWindow(*(int*)checked(unchecked((nint)self + 32L)));
    }
    /// <summary>
    /// A null region is passed on as a null region handle; otherwise the handle is read from offset
    /// 4 of the region.
    /// </summary>
    internal static int RedrawWindowRegion(CWnd* self, tagRECT* lpRectUpdate, CRgn* prgnUpdate, uint flags)
    {
        void* pHandle;
        if (prgnUpdate == null)
        {
            pHandle = null;
        }
        else
        {
            pHandle = (void*)*(int*)checked(unchecked((nint)prgnUpdate) + 4L);
        }
        return RedrawWindow(*(int*)checked(unchecked((nint)self + 32L)), lpRectUpdate, (HRGN__*)pHandle, flags);
    }
    internal static tagRECT* RectAsTagRect(CRect* self)
    {
        return (tagRECT*)self;
    }
    internal static void InvalidateRectCtrl(CWnd* self, tagRECT* lpRect, int bErase)
    {
        InvalidateRect(*(int*)checked(unchecked((nint)self + 32L)), lpRect, bErase);
    }
    internal static void GetWindowRectCtrl(CWnd* self, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)checked(unchecked((nint)self + 32L)), lpRect);
    }
    /// <summary>
    /// The combo helpers send fixed messages to the handle at offset 32 and return SendMessageW's
    /// result unchanged; SetComboCurSel passes the index as wParam, so -1 becomes 0xFFFFFFFF.
    /// </summary>
    internal static int GetComboCurSel(CComboBox* self)
    {
        return SendMessageW(*(int*)checked(unchecked((nint)self + 32L)), 327u, 0u, 0);
    }
    internal static int GetComboCount(CComboBox* self)
    {
        return SendMessageW(*(int*)checked(unchecked((nint)self + 32L)), 326u, 0u, 0);
    }
    internal static int SetComboCurSel(CComboBox* self, int nSelect)
    {
        return SendMessageW(*(int*)checked(unchecked((nint)self + 32L)), 334u, (uint)nSelect, 0);
    }
    /// <summary>
    /// Codes that are zero or negative as int pass through unchanged. Positive ones keep their low
    /// 16 bits under the 0x8007 prefix, so 5 becomes 0x80070005; InitCriticalSectionHr repeats this
    /// mapping inline.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            result = ((x & 0xFFFF) | 0x80070000u);
        }
        return (int)result;
    }
    /// <summary>
    /// Multiplies in 64 bits so the product itself cannot overflow. 65536 * 65536 = 4294967296
    /// exceeds uint.MaxValue, so the failure code is returned and *piResult is left unwritten.
    /// </summary>
    internal static int MultiplyUIntResult(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = checked(unchecked(iLeft) * unchecked((ulong)iRight));
        if (product > 4294967295uL)
        {
            return -2147024362;
        }
        *(int*)piResult = (int)product;
        return 0;
    }
    /// <summary>
    /// Same computation and result codes as MultiplyUIntResult.
    /// </summary>
    internal static int MultiplyUIntResultAlt(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = checked(unchecked(iLeft) * unchecked((ulong)iRight));
        if (product > 4294967295uL)
        {
            return -2147024362;
        }
        *(int*)piResult = (int)product;
        return 0;
    }
    internal static void RaiseSehException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }
    /// <summary>
    /// The callers here reach it only after a failure. The code -2147024882, which CopyBstrFrom
    /// passes, leads to AfxThrowMemoryException; any other hr goes to AfxThrowOleException.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr == unchecked((int)2147942414u))
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    internal static void NoopCriticalSection(ATL.CComCriticalSection* self)
    {
    }
    /// <summary>
    /// Returns 0 on success; on failure it turns GetLastError into an HRESULT by the
    /// HRESULT_FROM_WIN32 rule.
    /// </summary>
    internal static int InitCriticalSectionHr(ATL.CComCriticalSection* self)
    {
        int hr = 0;
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
        {
            uint lastError = GetLastError();
            uint converted;
            if ((int)lastError <= 0)
            {
                converted = lastError;
            }
            else
            {
                converted = ((lastError & 0xFFFF) | 0x80070000u);
            }
            hr = (int)converted;
        }
        return hr;
    }
    internal static int DeleteCriticalSectionCtx(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    /// <summary>
    /// The module instance handle is stored at offset 4.
    /// </summary>
    internal static HINSTANCE__* GetModuleHandleOf(ATL.CAtlBaseModule* self)
    {
        return (HINSTANCE__*)*(int*)checked(unchecked((nint)self + 4L));
    }
    /// <summary>
    /// Allocates from the heap whose handle sits at offset 4 of the CWin32Heap, with flags 0.
    /// </summary>
    internal static void* HeapAllocBytes(ATL.CWin32Heap* self, uint nBytes)
    {
        return HeapAlloc(*(int*)checked(unchecked((nint)self + 4L)), 0u, nBytes);
    }
    /// <summary>
    /// Null is ignored, so callers may free without checking first.
    /// </summary>
    internal static void HeapFreeBlock(ATL.CWin32Heap* self, void* p)
    {
        if (p != null)
        {
            HeapFree(*(int*)checked(unchecked((nint)self + 4L)), 0u, p);
        }
    }
    internal static uint HeapBlockSize(ATL.CWin32Heap* self, void* p)
    {
        return HeapSize(*(int*)checked(unchecked((nint)self + 4L)), 0u, p);
    }
    [SpecialName]
    internal static ATL.CComBSTR* CopyBstrFrom(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        bool sourceIsNull = (*(int*)src == 0);
        char* copy = CloneBstr(src);
        *(int*)self = (int)copy;
        if (!sourceIsNull && copy == null)
        {
            ThrowIfFailed(-2147024882);
        }
        return self;
    }
    /// <summary>
    /// Copies by byte length rather than character count, so odd byte lengths and embedded zeros
    /// are kept; a null BSTR yields null without allocating.
    /// </summary>
    internal static char* CloneBstr(ATL.CComBSTR* self)
    {
        uint bstr = (uint)(*(int*)self);
        if (bstr == 0)
        {
            return null;
        }
        if (bstr != 0)
        {
            return (char*)(void*)SysAllocStringByteLen(*(int*)self, SysStringByteLen(bstr));
        }
        return (char*)(void*)SysAllocStringByteLen(null, 0u);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BstrIsEmpty(ATL.CComBSTR* self)
    {
        return *(int*)self == 0;
    }
    [SpecialName]
    internal static ATL.CComVariant* CopyVariantFrom(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)checked(unchecked((nint)self + 8L)) = hr;
            ThrowIfFailed(hr);
        }
        return self;
    }
    /// <summary>
    /// Returns VariantCopy's HRESULT without throwing, unlike AssignVariantPtr.
    /// </summary>
    internal static int CopyVariantPtr(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }
    internal static void AssignVariantPtr(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int hr = VariantCopy((tagVARIANT*)self, pSrc);
        if (hr < 0)
        {
            *(short*)self = 10;
            *(int*)checked(unchecked((nint)self + 8L)) = hr;
            ThrowIfFailed(hr);
        }
    }
    /// <summary>
    /// Sets the manager pointer at 0 and the ints at 4 and 8 to zero, the int at 12 to 2, and the
    /// two 16-bit values at 16 and 18 to zero.
    /// </summary>
    internal static ATL.CNilStringData* InitNilStringData(ATL.CNilStringData* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 12L)) = 2;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
        *(short*)checked(unchecked((nint)self + 16L)) = 0;
        *(short*)checked(unchecked((nint)self + 18L)) = 0;
        return self;
    }
    internal static void SetStringMgr(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(int*)self = (int)pMgr;
    }
    /// <summary>
    /// Copies the whole 8-byte span in a single move.
    /// </summary>
    [SpecialName]
    internal static ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }
    internal static int _AfxInitManaged()
    {
        return 0;
    }
    [SpecialName]
    internal static CArchive* AssignArchive(CArchive* self, CArchive* arSrc)
    {
        ckl((NativeValue*)checked(unchecked((nint)self + 20L)));
        return self;
    }
    [SpecialName]
    internal static CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }
    [SpecialName]
    internal static ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* source)
    {
        void* result = (void*)*(int*)source;
        *(int*)source = 0;
        *(int*)self = (int)result;
        return self;
    }
    internal static void SetHandleValue(ATL.CHandle* self, void* handle)
    {
        *(int*)self = (int)handle;
    }
    /// <summary>
    /// Hands the handle to the caller and clears the slot, so the object no longer refers to it.
    /// </summary>
    internal static void* ReleaseHandle(ATL.CHandle* self)
    {
        int result = *(int*)self;
        *(int*)self = 0;
        return (void*)result;
    }
    internal static ATL.CAtlReleaseManagedClassFactories* IdentityReleaseMgr(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }
    /// <summary>
    /// Registers bxo with _atexit_m so it runs at exit.
    /// </summary>
    internal static void RegisterExitCleanup()
    {
        _atexit_m((delegate*<void>)(&bxo));
    }
    [SpecialName]
    internal static ATL.CRegKey* MoveRegKey(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        uint samWow64 = (uint)(*(int*)checked(unchecked((nint)key + 4L)));
        ATL.CAtlTransactionManager* transactionManager = (ATL.CAtlTransactionManager*)*(int*)checked(unchecked((nint)key + 8L));
        HKEY__* hKey = (HKEY__*)*(int*)key;
        *(int*)key = 0;
        *(int*)checked(unchecked((nint)key + 4L)) = 0;
        *(int*)checked(unchecked((nint)key + 8L)) = 0;
        *(int*)self = (int)hKey;
        *(int*)checked(unchecked((nint)self + 4L)) = (int)samWow64;
        *(int*)checked(unchecked((nint)self + 8L)) = (int)transactionManager;
        return self;
    }
    /// <summary>
    /// Returns the key handle to the caller and clears all three fields.
    /// </summary>
    internal static HKEY__* ReleaseRegKey(ATL.CRegKey* self)
    {
        int result = *(int*)self;
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
        return (HKEY__*)result;
    }
    /// <summary>
    /// Stores the new handle and resets the two other fields to 0.
    /// </summary>
    internal static void SetRegKey(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(int*)self = (int)hKey;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
    }
    /// <summary>
    /// A null pointer or a first int other than 44 returns the same negative HRESULT. Otherwise the
    /// field at offset 28 is zeroed, and the result is the HRESULT of initializing the critical
    /// section at offset 4.
    /// </summary>
    internal static int InitWinModule(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44)
        {
            return -2147024809;
        }
        *(int*)checked(unchecked((nint)pWinModule + 28L)) = 0;
        return InitCriticalSectionHr((ATL.CComCriticalSection*)checked(unchecked((nint)pWinModule + 4L)));
    }
    internal static ATL.IAtlStringMgr* GetStringMgrIface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }
    /// <summary>
    /// Calls bxw and reports true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitAtlModuleFlag()
    {
        bxw();
        return true;
    }
    /// <summary>
    /// Calls bxw, then sets avg.
    /// </summary>
    internal static void SetAvgFlag()
    {
        bxw();
        avg = true;
    }
    /// <summary>
    /// Copies the two 4-byte fields from source; AssignTagSelData does the same for its type.
    /// </summary>
    [SpecialName]
    internal static GXNDX* AssignGxndx(GXNDX* self, GXNDX* source)
    {
        *(int*)self = *(int*)source;
        *(int*)checked(unchecked((nint)self + 4L)) = *(int*)checked(unchecked((nint)source) + 4L);
        return self;
    }
    [SpecialName]
    internal static CGXBCurrencyEdit.tagSelData* AssignTagSelData(CGXBCurrencyEdit.tagSelData* self, CGXBCurrencyEdit.tagSelData* source)
    {
        *(int*)self = *(int*)source;
        *(int*)checked(unchecked((nint)self + 4L)) = *(int*)checked(unchecked((nint)source) + 4L);
        return self;
    }
    internal static void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }
    [SpecialName]
    internal static std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }
    /// <summary>
    /// Zeroes the first field and ignores other, so the copy starts with no link of its own.
    /// </summary>
    [SpecialName]
    internal static std._Container_base12* InitContainerBase(std._Container_base12* self, std._Container_base12* other)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Copies the parent's first field into the iterator; a null parent leaves the iterator
    /// unchanged.
    /// </summary>
    internal static void SetIteratorParent(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }
    [SpecialName]
    internal static std.id* AssignId(std.id* self, std.id* other)
    {
        return self;
    }
    /// <summary>
    /// Valid indexes run from 0 to length - 1, with the length at offset 4. The address is the
    /// buffer at offset 0 plus 2 bytes per index, so index 3 is 6 bytes in. Negative or
    /// out-of-range indexes raise exception 3221225612 with flags 1, and null is returned only if
    /// execution continues.
    /// </summary>
    internal static ushort* GetStringCharAt(CharBuffer* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)checked(unchecked((nint)self + 4L)))
        {
            return (ushort*)(nIndex * 2 + *(int*)self);
        }
        RaiseException(3221225612u, 1u, 0u, null);
        return null;
    }
    /// <summary>
    /// Frees the buffer only when one is set, but always zeroes the fields at 4 and 8, so a
    /// released buffer reads like a fresh one.
    /// </summary>
    internal static void ReleaseJm(CharBuffer* self)
    {
        uint buffer = (uint)(*(int*)self);
        if (buffer != 0)
        {
            free(buffer);
            *(int*)self = 0;
        }
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
    }
    internal static int GetJmLength(CharBuffer* self)
    {
        return *(int*)checked(unchecked((nint)self + 4L));
    }
    /// <summary>
    /// All three fields start at zero: no buffer and length 0.
    /// </summary>
    internal static CharBuffer* InitJm(CharBuffer* self)
    {
        *(int*)self = 0;
        *(int*)checked(unchecked((nint)self + 4L)) = 0;
        *(int*)checked(unchecked((nint)self + 8L)) = 0;
        return self;
    }
    /// <summary>
    /// uint.MaxValue - tLeft &lt; tRight detects overflow without computing the sum; 4294967295 + 1
    /// fails, and *ptResult is left unwritten.
    /// </summary>
    internal static int AddPointChecked(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *(int*)ptResult = unchecked((int)(tLeft + tRight));
        return 0;
    }
    /// <summary>
    /// Returns self; the category name is not read.
    /// </summary>
    internal static CategoryIdHolder* ReturnKc(CategoryIdHolder* self, char* pszCategoryName)
    {
        return self;
    }
    internal static CategoryIdHolderAlt* ReturnKe(CategoryIdHolderAlt* self, char* pszCategoryName)
    {
        return self;
    }
}

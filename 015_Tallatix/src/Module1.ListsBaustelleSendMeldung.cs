/*
 * Keeps managed objects reachable from native-style memory and supports the native list, array and
 * window code of an MFC module. Each GcRoot slot holds a GCHandle's integer value in its first
 * four bytes. Init creates the handle, Assign and Get set and read its target, and Free releases
 * it and zeroes the slot. The A and B list helpers share one layout: a header with the head node
 * at offset 0 and a count at 4, and 16-byte nodes with next at 0, previous at 4 and value at 8.
 * All node memory goes through Allocate and Deallocate. Other helpers index MFC arrays, create and
 * wire dialogs and button views, and set module-wide globals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using ProCommon;
using Quanedex.Entities;
using Quanedex.Common.Dialogs;
using Quanedex.ProCommon.DataSources;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the slot's first four bytes as a GCHandle value and retargets that handle to the
    /// dictionary. The slot must already hold a live handle from GcRootIntStringInit. The previous
    /// target stays reachable only through other references. Returns the slot for chaining.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static kh* GcRootIntStringAssign(kh* pThis, Dictionary<int, string> optionen)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Target = optionen;
        return pThis;
    }
    /// <summary>
    /// Releases the handle and writes zero into the slot. GCHandle.FromIntPtr rejects a zero value,
    /// so any later Assign, Get or second Free on this slot needs a fresh Init first.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static void GcRootIntStringFree(kh* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    /// <summary>
    /// Allocates a normal handle with a null target and stores its value in the slot. Assign fills
    /// the target later. Free must eventually release the handle, or its table entry stays
    /// allocated.
    /// </summary>
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static kh* GcRootIntStringInit(kh* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Casts the handle's target. A fresh Init with no Assign yields null, and a target of another
    /// type makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static Dictionary<string, int> GcRootStringIntGet(ki* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        return (Dictionary<string, int>)handle.Target;
    }
    /// <summary>
    /// Same retargeting as the int-to-string slot, here for a string-to-int dictionary. It requires
    /// a prior GcRootStringIntInit on this slot.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static ki* GcRootStringIntAssign(ki* pThis, Dictionary<string, int> optionen)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Target = optionen;
        return pThis;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootStringIntFree(ki* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    /// <summary>
    /// Creates the empty handle that GcRootStringIntGet and GcRootStringIntAssign expect to find in
    /// the slot.
    /// </summary>
    [SecuritySafeCritical, DebuggerStepThrough]
    internal static ki* GcRootStringIntInit(ki* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Retargets the handle in the slot to the variable-value dictionary. The handle must come from
    /// GcRootVariablesInit and must not yet be freed.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static kj* GcRootVariablesAssign(kj* pThis, Dictionary<string, object> variablenWerte)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Target = variablenWerte;
        return pThis;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootVariablesFree(kj* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static kj* GcRootVariablesInit(kj* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Zeroes the head and count words, then stores in the head word the pointer returned by the
    /// same dzr call that ListAValBuyHead makes. Zeroing first means that call sees a null head and
    /// a zero count rather than leftover memory. The pointer is kept as a 32-bit int, matching the
    /// four-byte link fields used throughout.
    /// </summary>
    internal static std.km* ListAConstruct(std.km* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzr((std.ld*)pThis, null, null);
        return pThis;
    }
    /// <summary>
    /// Same construction as ListAConstruct for the B list family, with dzx supplying the head.
    /// </summary>
    internal static std.kp* ListBConstruct(std.kp* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzx((std.lg*)pThis, null, null);
        return pThis;
    }
    /// <summary>
    /// Casts the handle's target to the event-target helper. It is null until
    /// GcRootEventTargetAssign has run after Init.
    /// </summary>
    [SecuritySafeCritical]
    internal static CProGridNetSourceEventTargetHelper GcRootEventTargetGet(kq* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        return (CProGridNetSourceEventTargetHelper)handle.Target;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static kq* GcRootEventTargetAssign(kq* pThis, CProGridNetSourceEventTargetHelper helper)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Target = helper;
        return pThis;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootEventTargetFree(kq* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static kq* GcRootEventTargetInit(kq* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Get, Assign, Free and Init below follow the same slot protocol for the source-utility
    /// interface: Init first, Free last.
    /// </summary>
    [SecuritySafeCritical]
    internal static IProGridNetSourceUtils GcRootSourceUtilsGet(kr* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        return (IProGridNetSourceUtils)handle.Target;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static kr* GcRootSourceUtilsAssign(kr* pThis, IProGridNetSourceUtils helper)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Target = helper;
        return pThis;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static void GcRootSourceUtilsFree(kr* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static kr* GcRootSourceUtilsInit(kr* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// The list-utility slot has no Assign here, so its target stays null after Init unless it is
    /// set elsewhere.
    /// </summary>
    [SecuritySafeCritical]
    internal static IGXNetListUtils GcRootListUtilsGet(ks* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        return (IGXNetListUtils)handle.Target;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootListUtilsFree(ks* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    [SecuritySafeCritical, DebuggerStepThrough]
    internal static ks* GcRootListUtilsInit(ks* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootOtherFree(kx* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static kx* GcRootOtherInit(kx* pThis)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Frees the head node stored in the header's first word as one 16-byte element. This is the
    /// count and size the node allocators use, so Deallocate takes its small-block path.
    /// </summary>
    internal static void ListAAllocFreeHead(std.kz* pThis)
    {
        Deallocate((void*)*(int*)pThis, 1u, 16u);
    }
    internal static void ListBAllocFreeHead(std.la* pThis)
    {
        Deallocate((void*)*(int*)pThis, 1u, 16u);
    }
    /// <summary>
    /// The value starts 8 bytes into the node, after the next and previous links. For a node at
    /// 0x1000, the value is at 0x1008.
    /// </summary>
    internal static std.kl* ListANodeValue(std.lc* _Pnode)
    {
        return (std.kl*)((byte*)_Pnode + 8);
    }
    /// <summary>
    /// The next link is the node's first word, so the node address doubles as the address of that
    /// link.
    /// </summary>
    internal static std.lc** ListANodeNext(std.lc* _Pnode)
    {
        return (std.lc**)_Pnode;
    }
    internal static void ListAValFreeHead(std.ld* pThis)
    {
        Deallocate((void*)*(int*)pThis, 1u, 16u);
    }
    internal static std.kz* ListAAllocConstruct(std.kz* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzr((std.ld*)pThis, null, null);
        return pThis;
    }
    /// <summary>
    /// Destruction is left entirely to dyt. This helper adds no steps of its own.
    /// </summary>
    internal static void ListADestruct(std.km* pThis)
    {
        dyt(pThis);
    }
    internal static std.ko* ListBNodeValue(std.lf* _Pnode)
    {
        return (std.ko*)((byte*)_Pnode + 8);
    }
    internal static std.lf** ListBNodeNext(std.lf* _Pnode)
    {
        return (std.lf**)_Pnode;
    }
    internal static void ListBValFreeHead(std.lg* pThis)
    {
        Deallocate((void*)*(int*)pThis, 1u, 16u);
    }
    internal static std.la* ListBAllocConstruct(std.la* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzx((std.lg*)pThis, null, null);
        return pThis;
    }
    internal static void ListBDestruct(std.kp* pThis)
    {
        dyy(pThis);
    }
    /// <summary>
    /// The head node pointer is the header's first word, so the header address is returned as the
    /// head's address.
    /// </summary>
    internal static std.lc** ListAValHead(std.ld* pThis)
    {
        return (std.lc**)pThis;
    }
    /// <summary>
    /// Frees exactly one node. Unlike ListANodeAllocDeallocate, the count here is fixed at one.
    /// </summary>
    internal static void ListAValFreeNode(std.ld* pThis, std.lc* _Pnode)
    {
        Deallocate(_Pnode, 1u, 16u);
    }
    internal static std.ld* ListAValConstruct(std.ld* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzr(pThis, null, null);
        return pThis;
    }
    internal static std.lc** ListANodeNextRef(std.lc* _Pnode)
    {
        return (std.lc**)_Pnode;
    }
    internal static std.lf** ListBValHead(std.lg* pThis)
    {
        return (std.lf**)pThis;
    }
    internal static void ListBValFreeNode(std.lg* pThis, std.lf* _Pnode)
    {
        Deallocate(_Pnode, 1u, 16u);
    }
    internal static std.lg* ListBValConstruct(std.lg* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        *(int*)pThis = (int)dzx(pThis, null, null);
        return pThis;
    }
    internal static std.lf** ListBNodeNextRef(std.lf* _Pnode)
    {
        return (std.lf**)_Pnode;
    }
    internal static void ListANodeAllocDeallocate(std.lj* pThis, std.lc* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 16u);
    }
    /// <summary>
    /// The element count lives in the header's second word, at byte offset 4.
    /// </summary>
    internal static uint* ListAValSize(std.ld* pThis)
    {
        return (uint*)((byte*)pThis + 4);
    }
    /// <summary>
    /// The data and node-allocator views are the header itself reinterpreted in place. No separate
    /// object exists, so these casts return the same address.
    /// </summary>
    internal static std.lb* ListAValData(std.ld* pThis)
    {
        return (std.lb*)pThis;
    }
    internal static std.lj* ListAValNodeAlloc(std.ld* pThis)
    {
        return (std.lj*)pThis;
    }
    internal static std.lc* ListAValBuyHead(std.ld* pThis)
    {
        return dzr(pThis, null, null);
    }
    /// <summary>
    /// The previous link is the node's second word, at offset 4.
    /// </summary>
    internal static std.lc** ListANodePrev(std.lc* _Pnode)
    {
        return (std.lc**)((byte*)_Pnode + 4);
    }
    internal static void ListAAllocFreeNode(std.kz* pThis, std.lc* _Pnode)
    {
        Deallocate(_Pnode, 1u, 16u);
    }
    internal static void ListBNodeAllocDeallocate(std.lm* pThis, std.lf* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 16u);
    }
    internal static uint* ListBValSize(std.lg* pThis)
    {
        return (uint*)((byte*)pThis + 4);
    }
    internal static std.le* ListBValData(std.lg* pThis)
    {
        return (std.le*)pThis;
    }
    internal static std.lm* ListBValNodeAlloc(std.lg* pThis)
    {
        return (std.lm*)pThis;
    }
    internal static std.lf* ListBValBuyHead(std.lg* pThis)
    {
        return dzx(pThis, null, null);
    }
    internal static std.lf** ListBNodePrev(std.lf* _Pnode)
    {
        return (std.lf**)((byte*)_Pnode + 4);
    }
    internal static void ListBAllocFreeNode(std.la* pThis, std.lf* _Pnode)
    {
        Deallocate(_Pnode, 1u, 16u);
    }
    /// <summary>
    /// The pair, its data and its allocator all share one address, so these helpers only change the
    /// pointer type.
    /// </summary>
    internal static std.lb* ListAPairData(std.lh* pThis)
    {
        return (std.lb*)pThis;
    }
    internal static std.lj* ListAPairNodeAlloc(std.lh* pThis)
    {
        return (std.lj*)pThis;
    }
    internal static std.lc** ListANodePrevRef(std.lc* _Pnode)
    {
        return (std.lc**)((byte*)_Pnode + 4);
    }
    internal static void ListANodeTraitsDeallocate(std.ln* pThis, std.lc* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 16u);
    }
    internal static std.kl* ListANodeValueRef(std.lc* _Pnode)
    {
        return (std.kl*)((byte*)_Pnode + 8);
    }
    internal static std.le* ListBPairData(std.lk* pThis)
    {
        return (std.le*)pThis;
    }
    internal static std.lm* ListBPairNodeAlloc(std.lk* pThis)
    {
        return (std.lm*)pThis;
    }
    internal static std.lf** ListBNodePrevRef(std.lf* _Pnode)
    {
        return (std.lf**)((byte*)_Pnode + 4);
    }
    internal static void ListBNodeTraitsDeallocate(std.lo* pThis, std.lf* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 16u);
    }
    internal static std.ko* ListBNodeValueRef(std.lf* _Pnode)
    {
        return (std.ko*)((byte*)_Pnode + 8);
    }
    /// <summary>
    /// Requests _Count 16-byte nodes with the aligned path enabled. Up to 255 nodes stay under 4096
    /// bytes and use the plain path. From 256 nodes (4096 bytes) the 32-byte-aligned path is taken,
    /// which Deallocate expects to unwind.
    /// </summary>
    internal static std.lc* ListANodeAllocAllocate(std.lj* pThis, uint _Count)
    {
        return (std.lc*)Allocate(_Count, 16u, true);
    }
    internal static std.lf* ListBNodeAllocAllocate(std.lm* pThis, uint _Count)
    {
        return (std.lf*)Allocate(_Count, 16u, true);
    }
    internal static std.lc* ListANodeTraitsAllocate(std.ln* pThis, uint _Count)
    {
        return (std.lc*)Allocate(_Count, 16u, true);
    }
    internal static std.lf* ListBNodeTraitsAllocate(std.lo* pThis, uint _Count)
    {
        return (std.lf*)Allocate(_Count, 16u, true);
    }
    internal static std.lc** ListANodeAddress(std.lc** _Val)
    {
        return _Val;
    }
    /// <summary>
    /// These destroy hooks do nothing, so releasing a node only returns its memory.
    /// </summary>
    internal static void ListANodeAllocDestroyLink(std.lj* pThis, std.lc** _Ptr)
    {
    }
    /// <summary>
    /// Zeroes both words but, unlike ListAConstruct, creates no head node.
    /// </summary>
    internal static std.lh* ListAPairConstruct(std.lh* pThis, std._Zero_then_variadic_args_t _Unnamed)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        return pThis;
    }
    internal static std.lf** ListBNodeAddress(std.lf** _Val)
    {
        return _Val;
    }
    internal static void ListBNodeAllocDestroyLink(std.lm* pThis, std.lf** _Ptr)
    {
    }
    internal static std.lk* ListBPairConstruct(std.lk* pThis, std._Zero_then_variadic_args_t _Unnamed)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        return pThis;
    }
    internal static std.kl* ListAValueAddress(std.kl* _Val)
    {
        return _Val;
    }
    internal static void ListANodeAllocDestroyValue(std.lj* pThis, std.kl* _Ptr)
    {
    }
    internal static std.ko* ListBValueAddress(std.ko* _Val)
    {
        return _Val;
    }
    internal static void ListBNodeAllocDestroyValue(std.lm* pThis, std.ko* _Ptr)
    {
    }
    /// <summary>
    /// Copies the source link into the destination word only when the destination is non-null. With
    /// a null destination, nothing is written and the source is not read.
    /// </summary>
    internal static void ListANodeAllocConstructLink(std.lj* pThis, std.lc** _Ptr, std.lc** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    internal static void ListBNodeAllocConstructLink(std.lm* pThis, std.lf** _Ptr, std.lf** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    /// <summary>
    /// Zeroes the head and count words without allocating anything.
    /// </summary>
    internal static std.lb* ListADataConstruct(std.lb* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        return pThis;
    }
    internal static std.lj* ListANodeAllocSelf(std.lj* pThis)
    {
        return pThis;
    }
    internal static std.le* ListBDataConstruct(std.le* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        return pThis;
    }
    internal static std.lm* ListBNodeAllocSelf(std.lm* pThis)
    {
        return pThis;
    }
    internal static std.ln* ListANodeTraitsSelf(std.ln* pThis)
    {
        return pThis;
    }
    internal static std.lo* ListBNodeTraitsSelf(std.lo* pThis)
    {
        return pThis;
    }
    internal static void ListANodeTraitsDestroyLink(std.ln* _Al, std.lc** _Ptr)
    {
    }
    internal static void ListBNodeTraitsDestroyLink(std.lo* _Al, std.lf** _Ptr)
    {
    }
    internal static void ListANodeTraitsDestroyValue(std.ln* _Al, std.kl* _Ptr)
    {
    }
    internal static void ListBNodeTraitsDestroyValue(std.lo* _Al, std.ko* _Ptr)
    {
    }
    /// <summary>
    /// Returns the link pointer unchanged; it only carries the argument through to the
    /// construct-link helpers.
    /// </summary>
    internal static std.lc** ListAForwardLink(std.lc** _Arg)
    {
        return _Arg;
    }
    internal static void ListANodeTraitsConstructLink(std.ln* _Al, std.lc** _Ptr, std.lc** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    internal static std.lf** ListBForwardLink(std.lf** _Arg)
    {
        return _Arg;
    }
    internal static void ListBNodeTraitsConstructLink(std.lo* _Al, std.lf** _Ptr, std.lf** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    internal static void ListANodeTraitsAllocDestroyLink(std.ln* pThis, std.lc** _Ptr)
    {
    }
    internal static void ListBNodeTraitsAllocDestroyLink(std.lo* pThis, std.lf** _Ptr)
    {
    }
    internal static void ListANodeTraitsAllocDestroyValue(std.ln* pThis, std.kl* _Ptr)
    {
    }
    internal static void ListBNodeTraitsAllocDestroyValue(std.lo* pThis, std.ko* _Ptr)
    {
    }
    internal static void ListANodeTraitsAllocConstructLink(std.ln* pThis, std.lc** _Ptr, std.lc** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    internal static void ListBNodeTraitsAllocConstructLink(std.lo* pThis, std.lf** _Ptr, std.lf** _Src2)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Src2;
        }
    }
    /// <summary>
    /// Placement form: returns _Where unchanged without allocating, and _Size is ignored.
    /// </summary>
    internal static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }
    /// <summary>
    /// Returns memory for _Count elements of _Sz bytes. Large aligned requests get a
    /// 32-byte-aligned pointer, and Deallocate must later receive the same count and size.
    /// </summary>
    internal static void* Allocate(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        void* _Ptr;
        // A zero count returns null without calling @new.
        if (_Count == 0u)
        {
            _Ptr = null;
            return _Ptr;
        }
        // Dividing avoids forming an overflowing product. With _Sz 16, any _Count above 268435455
        // would wrap when multiplied, so ewj is called instead.
        if (uint.MaxValue / _Sz < _Count)
        {
            ewj();
        }
        uint _Bytes = _Count * _Sz;
        // Blocks of 4096 bytes or more take this path only when the caller asks for it. Every
        // caller in this code passes true.
        if (_Try_aligned_allocation && 4096u <= _Bytes)
        {
            // The 35 extra bytes cover up to 31 bytes of alignment slack plus a 4-byte back
            // pointer. If the addition wraps, the sum is smaller than _Bytes, which this check
            // catches.
            uint _Block_size = _Bytes + 35u;
            if (_Block_size <= _Bytes)
            {
                ewj();
            }
            // The raw address is handled as a 32-bit unsigned value for the alignment arithmetic.
            uint _Ptr_container = (uint)@new(_Block_size);
            if (_Ptr_container == 0u)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // Adding 35 and clearing the low five bits gives the first 32-byte boundary at least 4
            // bytes past the raw block. A raw block at 0x1000 gives 0x1023, which masks to 0x1020,
            // and 0x1000 is stored at 0x101C.
            _Ptr = (void*)((_Ptr_container + 35u) & 4294967264u);
            *(int*)((byte*)_Ptr - 4) = (int)_Ptr_container;
        }
        else
        {
            _Ptr = @new(_Bytes);
            if (_Ptr == null)
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }

        return _Ptr;
    }
    /// <summary>
    /// Mirrors Allocate. The byte count recomputed from _Count and _Sz decides whether the pointer
    /// is unwound, so blocks of 4096 bytes or more must have come from the aligned path.
    /// </summary>
    internal static void Deallocate(void* _Ptr, uint _Count, uint _Sz)
    {
        if (_Count > unchecked((uint)-1) / _Sz)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        uint _Bytes = _Count * _Sz;
        if (4096u <= _Bytes)
        {
            // An aligned-path pointer is a multiple of 32. Anything else is rejected before the
            // back pointer is read.
            if (((uint)_Ptr & 31) != 0)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // The raw address stored just below the pointer must lie before it, and the gap must
            // fall between 4 and 35 bytes. That is exactly the range Allocate can produce; the
            // 0x1020 example has a gap of 32.
            uint _Offset = *(uint*)((byte*)_Ptr - 4);
            if (!(_Offset < (uint)_Ptr))
            {
                _invalid_parameter_noinfo_noreturn();
            }
            uint _Dist = (uint)(int)((uint)_Ptr - _Offset);
            if (4u > _Dist)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            if (_Dist > 35u)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // The raw block, not the aligned pointer, is what gets deleted.
            _Ptr = (void*)_Offset;
        }
        delete(_Ptr);
    }
    /// <summary>
    /// The element address is the data pointer (the array's second word) plus 28 bytes per index.
    /// Index 3 lands 84 bytes in. There is no bounds check, so the index must already be valid.
    /// </summary>
    internal static CGXSortInfo* SortInfoElementAt(CGXSortInfoArray* pThis, int nIndex)
    {
        return (CGXSortInfo*)(nIndex * 28 + *(int*)((byte*)pThis + 4));
    }
    internal static CGXSortInfo* SortInfoGetAt(CGXSortInfoArray* pThis, int nIndex)
    {
        return (CGXSortInfo*)(nIndex * 28 + *(int*)((byte*)pThis + 4));
    }
    /// <summary>
    /// Checks the index against the count at byte offset 8, which rejects negatives too. Elements
    /// are 4 bytes apart from the data pointer at offset 4, so index 2 is 8 bytes in. The null
    /// return is reached only if AfxThrowInvalidArgException returns.
    /// </summary>
    internal static ATL.am* StringArrayElementAt(CStringArray* pThis, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
        {
            return (ATL.am*)(nIndex * 4 + *(int*)((byte*)pThis + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static ATL.am* StringArrayGetAt(CStringArray* pThis, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
        {
            return (ATL.am*)(nIndex * 4 + *(int*)((byte*)pThis + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Same bounds check and 4-byte stride as the string array, over unsigned integers.
    /// </summary>
    internal static uint* UIntArrayElementAt(CUIntArray* pThis, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
        {
            return (uint*)(nIndex * 4 + *(int*)((byte*)pThis + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static uint* UIntArrayGetAt(CUIntArray* pThis, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
        {
            return (uint*)(nIndex * 4 + *(int*)((byte*)pThis + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Appends by calling SetAtGrow at the current count. With 5 elements, the new one goes to
    /// index 5 and 5 is returned.
    /// </summary>
    internal static int StringArrayAdd(CStringArray* pThis, ATL.am* newElement)
    {
        int index = *(int*)((byte*)pThis + 8);
        StringArray_SetAtGrow(pThis, index, newElement);
        return index;
    }
    /// <summary>
    /// The data-source index is the word at offset 4. DataSourceGetIndex reads the same word.
    /// </summary>
    internal static void DataSourceSetIndex(CProGridDataSource* pThis, int index)
    {
        *(int*)((byte*)pThis + 4) = index;
    }
    internal static int DataSourceGetIndex(CProGridDataSource* pThis)
    {
        return *(int*)((byte*)pThis + 4);
    }
    internal static CSize* SizeConstruct(CSize* pThis)
    {
        *(int*)pThis = 0;
        *(int*)((byte*)pThis + 4) = 0;
        return pThis;
    }
    /// <summary>
    /// Passes every argument unchanged to ProFormViewCreate, treating the dialog as its
    /// CProFormView base.
    /// </summary>
    internal static int BaustelleDlgCreate(CBescheinigungBaustelleDlg* pThis, char* lpszClassName, char* lpszWindowName, uint dwRequestedStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext)
    {
        return ProFormViewCreate((CProFormView*)pThis, lpszClassName, lpszWindowName, dwRequestedStyle, rect, pParentWnd, nID, pContext);
    }
    /// <summary>
    /// Allocates 328 bytes and runs the dialog constructor on them. A null allocation returns null
    /// without constructing.
    /// </summary>
    internal static CObject* BaustelleDlgCreateObject()
    {
        CBescheinigungBaustelleDlg* memory = (CBescheinigungBaustelleDlg*)@new(328u);
        return memory != null ? ConstructBescheinigungBaustelleDlg(memory) : null;
    }
    internal static CRuntimeClass* BaustelleDlgGetBaseClass()
    {
        return ewd();
    }
    internal static void BaustelleDlgDestruct(CBescheinigungBaustelleDlg* pThis)
    {
        DestroyProFormView((CProFormView*)pThis);
    }
    /// <summary>
    /// Empty, so the Baustelle dialog exchanges no control data in this step.
    /// </summary>
    internal static void BaustelleDlgDoDataExchange(CBescheinigungBaustelleDlg* pThis, CDataExchange* pDX)
    {
    }
    internal static AFX_MSGMAP* BaustelleDlgGetMessageMap(CBescheinigungBaustelleDlg* pThis)
    {
        return GetBescheinigungBaustelleDlgThisMessageMap();
    }
    internal static CObject* DialogButtonViewCreateObject()
    {
        CDialogButtonView* memory = (CDialogButtonView*)@new(192u);
        return memory != null ? ConstructDialogButtonView(memory) : null;
    }
    internal static CRuntimeClass* DialogButtonViewGetBaseClass()
    {
        return exd();
    }
    internal static AFX_MSGMAP* DialogButtonViewGetMessageMap(CDialogButtonView* pThis)
    {
        return GetDialogButtonViewThisMessageMap();
    }
    /// <summary>
    /// Returns -1 only when Default reports -1. Any other result counts as successful creation.
    /// </summary>
    internal static int DialogButtonViewOnCreate(CDialogButtonView* pThis, tagCREATESTRUCTW* lpCreateStruct)
    {
        return Default((CWnd*)pThis) == -1 ? -1 : 0;
    }
    /// <summary>
    /// Every message is answered with 0.
    /// </summary>
    internal static int DialogButtonViewOnMessage(CDialogButtonView* pThis, uint wParam, int lParam)
    {
        return 0;
    }
    /// <summary>
    /// Parses args with _wtol, where text that is not a number gives 0. The result is posted as
    /// lParam with message 10102 to the window set by RegisterFunktion, whose handle is read at
    /// offset 32. RegisterFunktion must have run with a non-null window. The command text is
    /// unused, and PostMessageW returns without waiting.
    /// </summary>
    internal static void DialogButtonViewOnCommand(CDialogButtonView* pThis, char* command, char* args)
    {
        int _tol_result = _wtol(args);
        PostMessageW(*(int*)((byte*)Funktion() + 32), 10102u, 0u, _tol_result);
    }
    /// <summary>
    /// The window handle is read from byte offset 32 of the CWnd, the same offset the other window
    /// helpers use.
    /// </summary>
    internal static int WndPostMessage(CWnd* pThis, uint message, uint wParam, int lParam)
    {
        return PostMessageW(*(int*)((byte*)pThis + 32), message, wParam, lParam);
    }
    /// <summary>
    /// Binds controls to fields by byte offset: control 17082 to the object at 192, and the text of
    /// 17088 to the string at 168. The radio group starting at 17171 maps to the int at 176,
    /// holding the checked button's index. The text of 17084 maps to the string at 184. pDX sets
    /// the direction, so the same calls load and save.
    /// </summary>
    internal static void SendMeldungDoDataExchange(CDlgSendMeldung* pThis, CDataExchange* pDX)
    {
        DDX_Control(pDX, 17082, (CWnd*)((byte*)pThis + 192));
        DDX_Text(pDX, 17088, (ATL.am*)((byte*)pThis + 168));
        DDX_Radio(pDX, 17171, (int*)((byte*)pThis + 176));
        DDX_Text(pDX, 17084, (ATL.am*)((byte*)pThis + 184));
    }
    internal static AFX_MSGMAP* SendMeldungGetMessageMap(CDlgSendMeldung* pThis)
    {
        return GetDlgSendMeldungThisMessageMap();
    }
    /// <summary>
    /// Acts only when GetDlgItem finds a control with that ID. An unknown ID does nothing.
    /// </summary>
    internal static void SendMeldungGotoItem(CDlgSendMeldung* pThis, int iID)
    {
        CWnd* item = GetDlgItem((CWnd*)pThis, iID);
        if (item != null)
        {
            eds(pThis, item, 0);
        }
    }
    /// <summary>
    /// Unlike the button views, any nonzero result from Default aborts creation with -1.
    /// </summary>
    internal static int SendMeldungOnCreate(CDlgSendMeldung* pThis, tagCREATESTRUCTW* lpcs)
    {
        if (Default((CWnd*)pThis) != 0)
        {
            return -1;
        }
        // Packs the configured colour as a Win32 COLORREF (0x00BBGGRR) and drops alpha. R 0x10, G
        // 0x20, B 0x30 gives 0x00302010. The value is kept at offset 948, and a solid brush of it
        // is attached to the brush object at 940.
        System.Windows.Media.Color backColor = new Configuration().DefaultDialogBackgroundColor;
        int colorRef = backColor.R | ((backColor.G | (backColor.B << 8)) << 8);
        *(int*)((byte*)pThis + 948) = colorRef;
        Attach((CGdiObject*)((byte*)pThis + 940), CreateSolidBrush((uint)colorRef));
        return 0;
    }
    internal static void SendMeldungNoAction(CDlgSendMeldung* pThis)
    {
    }
    internal static void SendMeldungBaseAction(CDlgSendMeldung* pThis)
    {
        exe((CDialog*)pThis);
    }
    internal static void WndInvalidateRect(CWnd* pThis, tagRECT* lpRect, int bErase)
    {
        InvalidateRect(*(int*)((byte*)pThis + 32), lpRect, bErase);
    }
    /// <summary>
    /// The CRect's memory is used directly as the RECT.
    /// </summary>
    internal static tagRECT* RectPointer(CRect* pThis)
    {
        return (tagRECT*)pThis;
    }
    internal static void WndGetWindowRect(CWnd* pThis, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)((byte*)pThis + 32), lpRect);
    }
    /// <summary>
    /// Ends the MFC exception-link scope through AfxTryCleanup.
    /// </summary>
    internal static void ExceptionLinkDestruct(AFX_EXCEPTION_LINK* pThis)
    {
        AfxTryCleanup();
    }
    internal static CObject* ListeButtonViewCreateObject()
    {
        CListeButtonView* memory = (CListeButtonView*)@new(192u);
        return memory != null ? ConstructListeButtonView(memory) : null;
    }
    internal static CRuntimeClass* ListeButtonViewGetBaseClass()
    {
        return exd();
    }
    internal static AFX_MSGMAP* ListeButtonViewGetMessageMap(CListeButtonView* pThis)
    {
        return GetListeButtonViewThisMessageMap();
    }
    internal static int ListeButtonViewOnCreate(CListeButtonView* pThis, tagCREATESTRUCTW* lpCreateStruct)
    {
        return Default((CWnd*)pThis) == -1 ? -1 : 0;
    }
    internal static int ListeButtonViewOnMessage(CListeButtonView* pThis, uint wParam, int lParam)
    {
        return 0;
    }
    /// <summary>
    /// Same parsing and posting as the dialog button view, but with message 10103.
    /// </summary>
    internal static void ListeButtonViewOnCommand(CListeButtonView* pThis, char* command, char* args)
    {
        int _tol_result = _wtol(args);
        PostMessageW(*(int*)((byte*)Funktion() + 32), 10103u, 0u, _tol_result);
    }
    internal static void DllInitDestruct(CProDllInit* pThis)
    {
        efb(pThis);
    }
    internal static void DllInitNoAction(CProDllInit* pThis)
    {
    }
    /// <summary>
    /// Stores the window that both button views post their commands to. Funktion returns it.
    /// </summary>
    internal static void RegisterFunktion(CWnd* pFunktion)
    {
        m_pFunktion = pFunktion;
    }
    internal static CWnd* Funktion()
    {
        return m_pFunktion;
    }
    /// <summary>
    /// Returns 1 only after SetPrgWindow has stored a non-null parent window. The database, company
    /// index and DLL handle play no part.
    /// </summary>
    internal static int InitialisationOk()
    {
        return g_pDlgParentWnd == null ? 0 : 1;
    }
    /// <summary>
    /// A null database is refused with 0 and leaves any previously stored database in place.
    /// </summary>
    internal static int SetPrgDatabase(CDaoDatabase* pDatabase)
    {
        if (pDatabase == null)
        {
            return 0;
        }
        g_pPrgDatabase = pDatabase;
        return 1;
    }
    /// <summary>
    /// A null window is refused with 0, so InitialisationOk keeps its earlier answer.
    /// </summary>
    internal static int SetPrgWindow(CWnd* pParentWnd)
    {
        if (pParentWnd == null)
        {
            return 0;
        }
        g_pDlgParentWnd = pParentWnd;
        return 1;
    }
    /// <summary>
    /// Accepts any value and always returns 1.
    /// </summary>
    internal static int SetIdxFirma(int lIdxFirma)
    {
        g_lIdxFirma = lIdxFirma;
        return 1;
    }
    /// <summary>
    /// Accepts any handle, including null, and always returns 1.
    /// </summary>
    internal static int SetSysDll(HINSTANCE__* hSysDll)
    {
        g_hSysDll = hSysDll;
        return 1;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static void GcRootStaatenFree(nr* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    /// <summary>
    /// Unlike the earlier Init helpers, the handle is created already targeting the list, so no
    /// Assign step follows. GcRootStaatenFree must still release it.
    /// </summary>
    internal static nr* GcRootStaatenInit(nr* pThis, IList<Staat> staaten)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(staaten));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static void GcRootZusatzwoerterFree(ns* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    /// <summary>
    /// Pins the additional-word list the same way. GcRootZusatzwoerterFree releases it and zeroes
    /// the slot.
    /// </summary>
    internal static ns* GcRootZusatzwoerterInit(ns* pThis, IList<Zusatzwort> zusatzwoerter)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(zusatzwoerter));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static void GcRootVorsatzwoerterFree(nt* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
    /// <summary>
    /// Pins the prefix-word list at creation. GcRootVorsatzwoerterFree is its matching release.
    /// </summary>
    internal static nt* GcRootVorsatzwoerterInit(nt* pThis, IList<Vorsatzwort> vorsatzwoerter)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(vorsatzwoerter));
        *(int*)pThis = handle.ToInt32();
        return pThis;
    }
    /// <summary>
    /// Releases the handle in this slot and zeroes it, like every other Free helper here.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static void GcRootOtherListFree(nu* pThis)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)pThis));
        handle.Free();
        *(int*)pThis = 0;
    }
}

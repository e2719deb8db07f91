/*
 * Runs the native side of application startup: it drives the splash thread by posting thread
 * messages, keeps wide and narrow strings with a small inline buffer, and allocates with 32-byte
 * alignment for large blocks, alongside managed steps such as credential login, Eric setup and
 * sub-application shutdown. Structures are reached by fixed byte offsets and 32-bit pointer slots,
 * so every offset here must match the layout of the code that builds these objects. The string
 * helpers share one layout: character data or a heap pointer at offset 0, length at 16 and
 * capacity at 20. Allocate and Deallocate must get the same count and element size so the
 * large-block header can be found. Managed objects are held from unmanaged memory through GCHandle
 * values in 32-bit slots, which the root helpers create, retarget and free.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Stops the splash thread, if one was started, and releases its handles. The slot at offset 0
    /// is used as the thread handle and offset 4 as the thread id, and the handle at offset 8 is
    /// closed alongside. Zeroing offset 0 at the end makes a repeat call do nothing.
    /// </summary>
    internal static void SplashHide(CSplashWnd* splash)
    {
        if (*(int*)splash != 0)
        {
            // Posts message 18 to the splash thread's queue by its id, then waits up to 9000 ms on
            // the thread handle.
            PostThreadMessageW((uint)(*(int*)((nint)splash + 4)), 18u, 0u, 0);
            // A wait result of 258 leads to a forced stop with exit code 2222, so hiding does not
            // block past the wait limit.
            if (WaitForSingleObject(*(int*)splash, 9000u) == 258u)
            {
                TerminateThread(*(int*)splash, 2222u);
            }

            // Both handles are closed whichever way the thread ended.
            CloseHandle(*(int*)splash);
            CloseHandle(*(int*)((nint)splash + 8));
        }

        *(int*)splash = 0;
    }

    /// <summary>
    /// Measures windowName in UTF-16 units up to its terminator and stores that many into the
    /// string at offset 28 of the splash object. For "Ab" the scan stops on the terminator 4 bytes
    /// on, and 4 &gt;&gt; 1 gives length 2; an empty string gives 0 without scanning.
    /// </summary>
    internal static void SplashSetWindowName(CSplashWnd* splash, char* windowName)
    {
        char* end;
        uint length;
        if (*(ushort*)windowName == 0)
        {
            length = 0u;
        }
        else
        {
            end = windowName;
            do
            {
                end = (char*)((nint)end + 2);
            }
            while (*(short*)end != 0);
            length = (uint)(int)((nint)end - (nint)windowName >> 1);
        }

        WStringAssign((std.jk*)((nint)splash + 28), windowName, length);
    }

    /// <summary>
    /// Posts a progress update with no message text.
    /// </summary>
    internal static void SplashSetProgress(CSplashWnd* splash, uint procent)
    {
        SplashSetProgress(splash, procent, null);
    }

    /// <summary>
    /// Sends a percentage, and optionally text, to the splash thread; nothing is posted when the
    /// thread id at offset 4 is zero. The text is copied into a 24-byte heap string, so the
    /// caller's buffer may be reused as soon as this returns.
    /// </summary>
    internal static void SplashSetProgress(CSplashWnd* splash, uint procent, char* msg)
    {
        if (*(int*)((nint)splash + 4) != 0)
        {
            std.jk* text = (std.jk*)@new(24u);
            bool constructed = false;
            std.jk* message;
            try
            {
                if (text != null)
                {
                    message = ConstructWString(text, msg);
                }
                else
                {
                    message = null;
                }

                constructed = true;
            }
            finally
            {
                // The new block is freed here only when ConstructWString throws; after success it
                // is kept.
                if (!constructed)
                {
                    delete(text, 24u);
                }
            }

            // The copy's address goes as lParam, cast to 32 bits, and is not freed in this method,
            // so the message holds the only pointer to it. If the 24-byte allocation returned
            // null, a null pointer is posted.
            PostThreadMessageW((uint)(*(int*)((nint)splash + 4)), 1026u, procent, (int)message);
        }
    }

    /// <summary>
    /// Packs the range into wParam with to in the high 16 bits and from in the low 16, and sends
    /// steps as lParam. For from 0 and to 100, wParam is 100 &lt;&lt; 16 = 6553600; values above
    /// 65535 lose their upper bits.
    /// </summary>
    internal static void SplashSetProgressRange(CSplashWnd* splash, uint from, uint to, uint steps)
    {
        uint threadId = (uint)(*(int*)((nint)splash + 4));
        if (threadId != 0u)
        {
            PostThreadMessageW(threadId, 1028u, (uint)(ushort)to << 16 | (ushort)from, (int)steps);
        }
    }

    /// <summary>
    /// Sends the color as lParam, and only when a splash thread id is set.
    /// </summary>
    internal static void SplashSetColor(CSplashWnd* splash, uint color)
    {
        uint threadId = (uint)(*(int*)((nint)splash + 4));
        if (threadId != 0u)
        {
            PostThreadMessageW(threadId, 1033u, 0u, (int)color);
        }
    }

    /// <summary>
    /// Both size accessors read the same length field at offset 16, counted in characters, not
    /// bytes.
    /// </summary>
    internal static uint WStringSize(std.jk* str)
    {
        return (uint)(*(int*)((nint)str + 16));
    }

    internal static uint WStringLength(std.jk* str)
    {
        return (uint)(*(int*)((nint)str + 16));
    }

    /// <summary>
    /// Counts characters up to the terminator the same way SplashSetWindowName does and assigns
    /// that length, so the terminator itself is not part of the count.
    /// </summary>
    internal static std.jk* WStringAssignOperator(std.jk* str, char* _Ptr)
    {
        char* end;
        uint length;
        if (*(ushort*)_Ptr == 0)
        {
            length = 0u;
        }
        else
        {
            end = _Ptr;
            do
            {
                end = (char*)((nint)end + 2);
            }
            while (*(short*)end != 0);
            length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        }

        return WStringAssign(str, _Ptr, length);
    }

    /// <summary>
    /// Skips the copy when both pointers are the same object, so a string is never assigned from
    /// itself here.
    /// </summary>
    internal static std.jk* WStringAssignOperator(std.jk* str, std.jk* _Right)
    {
        if (str != _Right)
        {
            WStringAssign(str, _Right, 0u, uint.MaxValue);
        }

        return str;
    }

    /// <summary>
    /// The helpers with empty bodies do no work, so calling them releases nothing.
    /// </summary>
    internal static void DestroyWideStringAlloc(std.kj* alloc)
    {
    }

    internal static void DestroyNarrowStringAlloc(std.kk* alloc)
    {
    }

    internal static void DestroyWideStringBase(std.kn* stringBase)
    {
    }

    internal static void DestroyNarrowStringBase(std.ko* stringBase)
    {
    }

    internal static void DestroyWideStringVal(std.kr* val)
    {
    }

    internal static void DestroyNarrowStringVal(std.ks* val)
    {
    }

    internal static void DestroyWideBuffer(std.kr._Bxty* buffer)
    {
    }

    /// <summary>
    /// The size field sits at offset 16 and the capacity at offset 20, after a 16-byte area that
    /// holds either inline characters or a heap pointer.
    /// </summary>
    internal static uint* WideMySize(std.kj* alloc)
    {
        return (uint*)((nint)alloc + 16);
    }

    /// <summary>
    /// Allocator getters return the object's own address reinterpreted; no separate allocator
    /// storage is read.
    /// </summary>
    internal static std.kt* WideGetAlloc(std.kj* alloc)
    {
        return (std.kt*)alloc;
    }

    internal static std.kt* WideGetAllocConst(std.kj* alloc)
    {
        return (std.kt*)alloc;
    }

    internal static void WideStringAllocConstruct(std.kj* alloc, std.kt* _Al)
    {
    }

    internal static void DestroyNarrowBuffer(std.ks._Bxty* buffer)
    {
    }

    /// <summary>
    /// Returns the source allocator unchanged; alloc and nil are not used.
    /// </summary>
    internal static std.kv* SelectNarrowAllocator(std.kv* alloc, std.kv* source, std._Nil nil)
    {
        return source;
    }

    internal static uint* NarrowMySize(std.kk* alloc)
    {
        return (uint*)((nint)alloc + 16);
    }

    internal static std.kv* NarrowGetAlloc(std.kk* alloc)
    {
        return (std.kv*)alloc;
    }

    internal static std.kv* NarrowGetAllocConst(std.kk* alloc)
    {
        return (std.kv*)alloc;
    }

    internal static std.jk* WStringAssign(std.jk* str, char* _Ptr)
    {
        char* end;
        uint length;
        if (*(ushort*)_Ptr == 0)
        {
            length = 0u;
        }
        else
        {
            end = _Ptr;
            do
            {
                end = (char*)((nint)end + 2);
            }
            while (*(short*)end != 0);
            length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        }

        return WStringAssign(str, _Ptr, length);
    }

    /// <summary>
    /// Copies all of _Right from offset 0 with no self-assignment check, unlike
    /// WStringAssignOperator.
    /// </summary>
    internal static std.jk* WStringAssign(std.jk* str, std.jk* _Right)
    {
        return WStringAssign(str, _Right, 0u, uint.MaxValue);
    }

    internal static std.kt* WideBaseGetAlloc(std.kn* stringBase)
    {
        return (std.kt*)stringBase;
    }

    internal static std.kt* WideBaseGetAllocConst(std.kn* stringBase)
    {
        return (std.kt*)stringBase;
    }

    /// <summary>
    /// Frees a character buffer with element size 2, so Deallocate can recompute the byte size, and
    /// from it find the large-block header, using the same count that was allocated.
    /// </summary>
    internal static void WideDeallocate(std.kt* alloc, char* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 2u);
    }

    /// <summary>
    /// Capacity field, in characters; 8 or more means the characters live in a heap buffer whose
    /// pointer is at offset 0.
    /// </summary>
    internal static uint* WideMyRes(std.kj* alloc)
    {
        return (uint*)((nint)alloc + 20);
    }

    internal static std.kr._Bxty* WideGetBuffer(std.kj* alloc)
    {
        return (std.kr._Bxty*)alloc;
    }

    internal static std.kr* WideGetVal(std.kj* alloc)
    {
        return (std.kr*)alloc;
    }

    internal static std.kv* NarrowBaseGetAlloc(std.ko* stringBase)
    {
        return (std.kv*)stringBase;
    }

    internal static std.kv* NarrowBaseGetAllocConst(std.ko* stringBase)
    {
        return (std.kv*)stringBase;
    }

    internal static std.lg* CopyNarrowWrapAlloc(std.lg* alloc, std.lg* _Al)
    {
        return alloc;
    }

    /// <summary>
    /// Narrow buffers are freed with element size 1, matching NarrowAllocate.
    /// </summary>
    internal static void NarrowDeallocate(std.kv* alloc, sbyte* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 1u);
    }

    internal static uint* NarrowMyRes(std.kk* alloc)
    {
        return (uint*)((nint)alloc + 20);
    }

    internal static uint* NarrowMySizeConst(std.kk* alloc)
    {
        return (uint*)((nint)alloc + 16);
    }

    internal static std.ks._Bxty* NarrowGetBuffer(std.kk* alloc)
    {
        return (std.ks._Bxty*)alloc;
    }

    internal static std.ks* NarrowGetVal(std.kk* alloc)
    {
        return (std.ks*)alloc;
    }

    /// <summary>
    /// Reports whether _Ptr points into the current characters of str, as needed when a string is
    /// assigned from part of itself. The data start is the heap pointer at offset 0 when capacity
    /// is 8 or more, or the object itself otherwise, and the range ends before start plus size
    /// times 2 bytes. With start 1000 and size 5, addresses 1000 to 1009 give true and 1010 gives
    /// false; a null _Ptr gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WStringInside(std.jk* str, char* _Ptr)
    {
        if (_Ptr != null)
        {
            char* end, start;
            uint reserved = (uint)(*(int*)((nint)str + 20));
            if (8u <= reserved)
            {
                start = *(char**)str;
            }
            else
            {
                start = (char*)str;
            }

            if ((nuint)_Ptr >= (nuint)start)
            {
                if (8u <= reserved)
                {
                    end = *(char**)str;
                }
                else
                {
                    end = (char*)str;
                }

                if ((nuint)(*(int*)((nint)str + 16) * 2 + (nint)end) > (nuint)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Sets the length to _Newsize and writes a zero character right after it, so the buffer stays
    /// terminated; the buffer must have room for _Newsize plus one characters. For _Newsize 3 the
    /// zero lands at byte offset 6 of the data.
    /// </summary>
    internal static void WStringEos(std.jk* str, uint _Newsize)
    {
        *(int*)((nint)str + 16) = (int)_Newsize;
        char* buffer;
        if (8u <= (uint)(*(int*)((nint)str + 20)))
        {
            buffer = *(char**)str;
        }
        else
        {
            buffer = (char*)str;
        }

        *(short*)((nint)buffer + (int)(_Newsize * 2u)) = 0;
    }

    /// <summary>
    /// Limits a requested count to what lies after _Off: with length 10, _Off 3 and _Size 20 the
    /// result is 7, while _Size 4 stays 4. _Off must not exceed the length, because the subtraction
    /// is unsigned.
    /// </summary>
    internal static uint StringClampSuffixSize(std.ja* str, uint _Off, uint _Size)
    {
        uint remaining = (uint)(*(int*)((nint)str + 16)) - _Off;
        uint result;
        if (_Size > remaining)
        {
            result = remaining;
        }
        else
        {
            result = _Size;
        }

        return result;
    }

    internal static std.kr* WideBaseGetVal(std.kn* stringBase)
    {
        return (std.kr*)stringBase;
    }

    internal static uint* WideMySizeConst(std.kj* alloc)
    {
        return (uint*)((nint)alloc + 16);
    }

    internal static std.kr* WideGetValConst(std.kj* alloc)
    {
        return (std.kr*)alloc;
    }

    internal static std.ks* NarrowBaseGetVal(std.ko* stringBase)
    {
        return (std.ks*)stringBase;
    }

    /// <summary>
    /// Same clamp as StringClampSuffixSize, applied to the wide string's length field at offset 16.
    /// </summary>
    internal static uint WStringClampSuffixSize(std.jk* str, uint _Off, uint _Size)
    {
        uint remaining = (uint)(*(int*)((nint)str + 16)) - _Off;
        uint result;
        if (_Size > remaining)
        {
            result = remaining;
        }
        else
        {
            result = _Size;
        }

        return result;
    }

    /// <summary>
    /// Fixed length limits that do not depend on str.
    /// </summary>
    internal static uint WStringMaxSize(std.jk* str)
    {
        return 2147483646u;
    }

    internal static uint StringMaxSize(std.ja* str)
    {
        return 4294967294u;
    }

    internal static void WideWrapDeallocate(std.lh* alloc, char* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 2u);
    }

    [SpecialName]
    internal static std.lh* AssignWideWrapAlloc(std.lh* alloc, std.lh* other)
    {
        return alloc;
    }

    internal static void NarrowWrapDeallocate(std.lg* alloc, sbyte* _Ptr, uint _Count)
    {
        Deallocate(_Ptr, _Count, 1u);
    }

    [SpecialName]
    internal static std.lg* AssignNarrowWrapAlloc(std.lg* alloc, std.lg* other)
    {
        return alloc;
    }

    internal static std.kr* WideBaseGetValConst(std.kn* stringBase)
    {
        return (std.kr*)stringBase;
    }

    /// <summary>
    /// Allocator limits are constants; the wide one is uint.MaxValue / 2, in step with 2-byte
    /// elements.
    /// </summary>
    internal static uint WideAllocMaxSize(std.kt* alloc, std._Nil nil)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Requests aligned allocation so large character buffers get the header layout; a zero count
    /// gives null.
    /// </summary>
    internal static char* WideAllocate(std.kt* alloc, uint _Count)
    {
        return (char*)Allocate(_Count, 2u, true);
    }

    internal static uint NarrowAllocMaxSize(std.kv* alloc, std._Nil nil)
    {
        return uint.MaxValue;
    }

    internal static sbyte* NarrowAllocate(std.kv* alloc, uint _Count)
    {
        return (sbyte*)Allocate(_Count, 1u, true);
    }

    internal static uint WideWrapAllocMaxSizeOf(std.lh* _Al)
    {
        return 2147483647u;
    }

    internal static uint NarrowWrapAllocMaxSizeOf(std.lg* _Al)
    {
        return uint.MaxValue;
    }

    internal static char* WideWrapAllocate(std.lh* alloc, uint _Count)
    {
        return (char*)Allocate(_Count, 2u, true);
    }

    internal static sbyte* NarrowWrapAllocate(std.lg* alloc, uint _Count)
    {
        return (sbyte*)Allocate(_Count, 1u, true);
    }

    internal static uint WideWrapAllocMaxSize(std.lh* alloc)
    {
        return 2147483647u;
    }

    internal static uint NarrowWrapAllocMaxSize(std.lg* alloc)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Negates WStringEquals, which tests whether WStringCompare returns 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WStringNotEquals(std.jk* _Left, std.jk* _Right)
    {
        return ((WStringEquals(_Left, _Right) ? 1 : 0) == 0) ? true : false;
    }

    /// <summary>
    /// Allocators of this kind compare as equal, so this returns false in every case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WideAllocNotEquals(std.kt* _Left, std.kt* _Right)
    {
        return false;
    }

    internal static std.kv* NarrowAllocForward(std.kv* _Arg)
    {
        return _Arg;
    }

    internal static void WideAllocSwap(std.kt* _Left, std.kt* _Right)
    {
    }

    internal static std.kv* ConstructNarrowAllocFromWrap(std.kv* alloc, std.lg* _Right)
    {
        return alloc;
    }

    internal static char** WideForwardPointer(char** _Val)
    {
        return _Val;
    }

    internal static void WideAllocDestroy(std.kt* alloc, char** _Ptr)
    {
    }

    internal static char* WideUnfancy(char* _Ptr)
    {
        return _Ptr;
    }

    internal static sbyte** NarrowForwardPointer(sbyte** _Val)
    {
        return _Val;
    }

    internal static void NarrowAllocDestroy(std.kv* alloc, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Copies the 4-byte pointer value from value into _Ptr when _Ptr is not null, in step with the
    /// 32-bit pointer slots of these layouts.
    /// </summary>
    internal static void NarrowAllocConstruct(std.kv* alloc, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static void WideAllocConstruct(std.kt* alloc, char** _Ptr, char** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static std.kt* WideAllocCopy(std.kt* alloc)
    {
        return alloc;
    }

    internal static std.lh* WideWrapAllocSelect(std.lh* alloc)
    {
        return alloc;
    }

    internal static std.kr._Bxty* WideBufferConstruct(std.kr._Bxty* buffer)
    {
        return buffer;
    }

    internal static std.ks._Bxty* NarrowBufferConstruct(std.ks._Bxty* buffer)
    {
        return buffer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WStringEquals(std.jk* _Left, std.jk* _Right)
    {
        return (WStringCompare(_Left, _Right) == 0) ? true : false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WideAllocEquals(std.kt* _Left, std.kt* _Right)
    {
        return true;
    }

    internal static std.kv* NarrowAllocSelect(std.kv* _Arg)
    {
        return _Arg;
    }

    internal static void WideAllocSwap(std.kt* _Left, std.kt* _Right, std.iz tag)
    {
    }

    internal static std.lg* NarrowWrapAllocSelect(std.lg* _Arg)
    {
        return _Arg;
    }

    internal static void WideTraitsDestroy(std.lh* _Al, char** _Ptr)
    {
    }

    internal static void NarrowTraitsDestroy(std.lg* _Al, sbyte** _Ptr)
    {
    }

    internal static sbyte** NarrowMovePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static void NarrowTraitsConstruct(std.lg* _Al, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static char** WideMovePointer(char** _Arg)
    {
        return _Arg;
    }

    internal static void WideTraitsConstruct(std.lh* _Al, char** _Ptr, char** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static std.kv* CopyNarrowAlloc(std.kv* alloc, std.kv* _Right)
    {
        return alloc;
    }

    /// <summary>
    /// Orders two character ranges: the prefix of the shorter length is compared first, and length
    /// decides only when that prefix matches. "ab" against "abc" has an equal 2-character prefix
    /// and a shorter left side, so the result is -1; "abd" against "abc" returns 1 from the prefix
    /// alone.
    /// </summary>
    internal static int WideTraitsCompare(char* _Left, uint _Left_size, char* _Right, uint _Right_size)
    {
        uint shorter;
        if (_Left_size >= _Right_size)
        {
            shorter = _Right_size;
        }
        else
        {
            shorter = _Left_size;
        }

        int result;
        uint count = shorter;
        result = WideCharTraitsCompare(_Left, _Right, count);
        if (result != 0)
        {
            return result;
        }

        if (_Left_size < _Right_size)
        {
            return -1;
        }

        return (_Left_size > _Right_size) ? 1 : 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool WideWrapAllocEquals(std.lh* _Left, std.lh* _Right)
    {
        return true;
    }

    internal static void WideWrapAllocDestroy(std.lh* alloc, char** _Ptr)
    {
    }

    internal static void NarrowWrapAllocDestroy(std.lg* alloc, sbyte** _Ptr)
    {
    }

    internal static void NarrowWrapAllocConstruct(std.lg* alloc, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    internal static void WideWrapAllocConstruct(std.lh* alloc, char** _Ptr, char** value)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)value;
        }
    }

    /// <summary>
    /// Compares _N UTF-16 units as unsigned values and returns -1 or 1 at the first difference
    /// rather than the numeric gap; 0x41 against 0x61 gives -1. A zero count returns 0.
    /// </summary>
    internal static int wmemcmp(char* _S1, char* _S2, uint _N)
    {
        while (0u < _N)
        {
            if (*(ushort*)_S1 != *(ushort*)_S2)
            {
                int result = -1;
                if (*(ushort*)_S1 >= (uint)(*(ushort*)_S2))
                {
                    result = -result;
                }

                return result;
            }

            _S1 = (char*)((nint)_S1 + 2);
            _S2 = (char*)((nint)_S2 + 2);
            _N--;
        }

        return 0;
    }

    /// <summary>
    /// The same comparison as wmemcmp, walking local copies of the pointers.
    /// </summary>
    internal static int WideCharTraitsCompare(char* _First1, char* _First2, uint _Count)
    {
        char* first = _First1;
        char* second = _First2;
        uint remaining = _Count;
        while (0u < remaining)
        {
            if (*(ushort*)first != *(ushort*)second)
            {
                int result = -1;
                if (*(ushort*)first >= (uint)(*(ushort*)second))
                {
                    result = -result;
                }

                return result;
            }

            first = (char*)((nint)first + 2);
            second = (char*)((nint)second + 2);
            remaining--;
        }

        return 0;
    }

    /// <summary>
    /// Placement form: returns _Where without allocating anything.
    /// </summary>
    internal static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Allocates _Count elements of _Sz bytes. A zero count gives null, and a byte size that would
    /// not fit in 32 bits goes to _Xbad_alloc. Requests of 4096 bytes or more with alignment asked
    /// for take 35 extra bytes, so a 32-byte aligned address can be returned with the raw block
    /// address kept in the 4 bytes just before it; Deallocate depends on that slot.
    /// </summary>
    internal static void* Allocate(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        if (_Count == 0u)
        {
            return null;
        }

        if (uint.MaxValue / _Sz < _Count)
        {
            _Xbad_alloc();
        }

        void* result;
        uint size = _Count * _Sz;
        if (_Try_aligned_allocation && 4096u <= size)
        {
            uint block;
            // The 35 extra bytes cover up to 31 bytes of alignment shift plus the 4-byte slot; if
            // adding them wraps past 32 bits, the request fails.
            uint blockSize = size + 35u;
            if (blockSize <= size)
            {
                _Xbad_alloc();
            }

            block = (uint)@new(blockSize);
            if (block == 0u)
            {
                _invalid_parameter_noinfo_noreturn();
            }

            // Rounds block + 35 down to a multiple of 32. For block 1000, 1035 rounds to 1024 and
            // the raw address 1000 is written at 1020, leaving an offset of 24.
            result = (void*)(block + 35u & 4294967264u);
            *(int*)((nint)result - 4) = (int)block;
        }
        else
        {
            result = @new(size);
            if (result == null)
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }

        return result;
    }

    /// <summary>
    /// Must get the same _Count and _Sz as the matching Allocate, because the 4096-byte threshold
    /// decides whether _Ptr carries a header. For a large block it checks 32-byte alignment, reads
    /// the raw address from the 4 bytes before _Ptr and requires it to lie 4 to 35 bytes below; any
    /// failed check ends in _invalid_parameter_noinfo_noreturn, and the raw address is what gets
    /// freed.
    /// </summary>
    internal static void Deallocate(void* _Ptr, uint _Count, uint _Sz)
    {
        if (_Count > uint.MaxValue / _Sz)
        {
            _invalid_parameter_noinfo_noreturn();
        }

        if (4096u <= _Count * _Sz)
        {
            if (((nint)_Ptr & 31) != 0)
            {
                _invalid_parameter_noinfo_noreturn();
            }

            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (block >= (nuint)_Ptr)
            {
                _invalid_parameter_noinfo_noreturn();
            }

            // With the example from Allocate, 1024 - 1000 gives 24, which passes both range
            // checks.
            uint offset = (uint)((int)_Ptr - (int)block);
            if (4u > offset)
            {
                _invalid_parameter_noinfo_noreturn();
            }

            if (offset > 35u)
            {
                _invalid_parameter_noinfo_noreturn();
            }

            _Ptr = (void*)block;
        }

        delete(_Ptr);
    }

    internal static void NarrowTraitsAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Turns the character count into bytes with a shift by 1; memmove allows the ranges to
    /// overlap.
    /// </summary>
    internal static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    /// <summary>
    /// Skips memmove for a zero count and returns the destination either way.
    /// </summary>
    internal static char* WideTraitsMove(char* _First1, char* _First2, uint _Count)
    {
        char* result;
        if (_Count == 0u)
        {
            result = _First1;
        }
        else
        {
            result = (char*)memmove(_First1, _First2, _Count << 1);
        }

        return result;
    }

    internal static void WideTraitsAssign(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    internal static sbyte* NarrowTraitsMove(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count == 0u)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)memmove(_First1, _First2, _Count);
        }

        return result;
    }

    /// <summary>
    /// Counts UTF-16 units before the first zero, using the same scan as the assign helpers.
    /// </summary>
    internal static uint WideTraitsLength(char* _First)
    {
        char* end;
        uint length;
        if (*(ushort*)_First == 0)
        {
            length = 0u;
        }
        else
        {
            end = _First;
            do
            {
                end = (char*)((nint)end + 2);
            }
            while (*(short*)end != 0);
            length = (uint)(int)((nint)end - (nint)_First >> 1);
        }

        return length;
    }

    /// <summary>
    /// Thin wrappers that forward to the Unicode Win32 message functions.
    /// </summary>
    internal static int DispatchMessage(tagMSG* lpMsg)
    {
        return DispatchMessageW(lpMsg);
    }

    internal static int GetMessage(tagMSG* lpMsg, HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
    {
        return GetMessageW(lpMsg, hWnd, wMsgFilterMin, wMsgFilterMax);
    }

    /// <summary>
    /// Copies lpSrcRect into rect and returns rect so the call can be chained.
    /// </summary>
    internal static CRect* CRectFromRect(CRect* rect, tagRECT* lpSrcRect)
    {
        CopyRect((tagRECT*)rect, lpSrcRect);
        return rect;
    }

    /// <summary>
    /// Zeroes both 32-bit fields of the size.
    /// </summary>
    internal static CSize* CSizeConstruct(CSize* size)
    {
        *(int*)size = 0;
        *(int*)((nint)size + 4) = 0;
        return size;
    }

    internal static sbyte* NarrowUnfancy(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static std.ks* NarrowBaseGetValConst(std.ko* stringBase)
    {
        return (std.ks*)stringBase;
    }

    internal static std.ks* NarrowGetValConst(std.kk* alloc)
    {
        return (std.ks*)alloc;
    }

    /// <summary>
    /// Writes the native image pointer into the 32-bit slot at offset 4.
    /// </summary>
    internal static void ImageSetNativeImage(Gdiplus.Image* image, Gdiplus.GpImage* nativeImage)
    {
        *(int*)((nint)image + 4) = (int)nativeImage;
    }

    /// <summary>
    /// Reads the window handle kept at offset 24 of the splash object.
    /// </summary>
    internal static HWND__* SplashGetWindowHandle(CSplashWnd* splash)
    {
        return *(HWND__**)((nint)splash + 24);
    }

    internal static void SetActivePrinter(System.Drawing.Printing.PrinterSettings printerSettings)
    {
        Quanedex.Common.DOffice.SetActivePrinter(printerSettings);
    }

    internal static void DestroyFontOccManager(CFontOccManager* manager)
    {
    }

    internal static void DestroyOccManager(COccManager* manager)
    {
    }

    internal static CNoTrackObject* ConstructNoTrackObject(CNoTrackObject* obj)
    {
        return obj;
    }

    /// <summary>
    /// Ignores app and returns the shared message map.
    /// </summary>
    internal static AFX_MSGMAP* StartAppGetMessageMap(CStartApp* app)
    {
        return StartAppMessageMap();
    }

    /// <summary>
    /// Fills the workspace fields of the app object: width at 220 and height at 224 default to 900
    /// and 650 when not given, and are then replaced by their ProScaleUp values. Offset 232 gets
    /// ProScaleUp(250) and offset 236 copies the scaled height, so that copy must follow the
    /// scaling of offset 224.
    /// </summary>
    internal static void StartAppSetWorkspaceSize(CStartApp* app, int? workspaceWidth, int? workspaceHeight)
    {
        int width = workspaceWidth.GetValueOrDefault(900);
        int height = workspaceHeight.GetValueOrDefault(650);
        *(int*)((nint)app + 220) = width;
        *(int*)((nint)app + 224) = height;
        *(int*)((nint)app + 220) = ProScaleUp(width);
        *(int*)((nint)app + 224) = ProScaleUp(*(int*)((nint)app + 224));
        *(int*)((nint)app + 232) = ProScaleUp(250);
        *(int*)((nint)app + 236) = *(int*)((nint)app + 224);
    }

    /// <summary>
    /// Shows a credential dialog and tries to log in with the details entered. Returns null when
    /// the dialog does not end with OK; otherwise a tuple of the credentials with a null error on
    /// success, or null credentials with the caught exception on failure. The dialog gets the login
    /// outcome only after the attempt has finished.
    /// </summary>
    internal static System.Tuple<System.Net.NetworkCredential, System.Exception> RequestLicenseCredentials(Quanedex.LicenseInformation.LicenseManagement licManager, System.Windows.Forms.IWin32Window owner, string content, [MarshalAs(UnmanagedType.U1)] bool showUiForSavedCredentials)
    {
        Ookii.Dialogs.CredentialDialog dialog = new Ookii.Dialogs.CredentialDialog();
        try
        {
            dialog.Target = "QUANEDEX Lohnabzug";
            dialog.ShowUIForSavedCredentials = showUiForSavedCredentials;
            dialog.ShowSaveCheckBox = true;
            dialog.IsSaveChecked = true;
            dialog.MainInstruction = string.Format("Anmeldedaten für {0}", Quanedex.Common.DOffice.Product);
            dialog.WindowTitle = Quanedex.Common.DOffice.Product;
            dialog.Content = content;
            if (dialog.ShowDialog(owner) != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }

            System.Exception error = null;
            System.Net.NetworkCredential credentials = dialog.Credentials;
            // The login wait is cancelled after 30 seconds; Wait wraps task failures in
            // AggregateException, so error may hold that wrapper.
            System.Threading.CancellationTokenSource cancellation = new System.Threading.CancellationTokenSource(System.TimeSpan.FromSeconds(30.0));
            try
            {
                licManager.LoginAsync(credentials, cancellation.Token).Wait();
            }
            catch (System.Exception ex)
            {
                credentials = null;
                error = ex;
            }
            finally
            {
                ((System.IDisposable)cancellation)?.Dispose();
            }

            // Passes true only when login succeeded, so the dialog confirms just the credentials
            // that worked.
            dialog.ConfirmCredentials(credentials != null);
            return System.Tuple.Create(credentials, error);
        }
        finally
        {
            ((System.IDisposable)dialog)?.Dispose();
        }
    }

    /// <summary>
    /// Opens the clicked link's address through Process.Start.
    /// </summary>
    internal static void OnCredentialDialogHyperlinkClicked(object sender, Ookii.Dialogs.HyperlinkClickedEventArgs e)
    {
        System.Diagnostics.Process.Start(e.Href);
    }

    /// <summary>
    /// Prepares the Eric library. It looks for ericapi.dll, falling back to the application base
    /// directory, creates an Eric folder inside a fixed folder under the user's Personal folder,
    /// and calls Initialisiere with that folder. It then writes the logging, test-id and proxy
    /// settings from configuration and ends with SystemCheck, so the settings are in place before
    /// the check runs.
    /// </summary>
    internal static void InitializeEric()
    {
        string ericApiPath = Quanedex.Common.DOffice.FindPathFor("Start\\ericapi.dll");
        if (string.IsNullOrEmpty(ericApiPath))
        {
            ericApiPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ericapi.dll");
        }

        System.IO.Path.GetDirectoryName(ericApiPath);
        string documentsFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "QUANEDEX Office");
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(documentsFolder, "Eric"));
        Quanedex.Elster.Eric.Eric.Initialisiere(documentsFolder);
        if (Quanedex.Common.DConfiguration.GetAppBool("Eric", "Log.Detailed"))
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("log.detailed", "ja");
        }
        else
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("log.detailed", "nein");
        }

        if (Quanedex.Common.DConfiguration.SysSendTestData)
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("basis.test_id_erlaubt", "ja");
        }
        else
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("basis.test_id_erlaubt", "nein");
        }

        if (Quanedex.Common.DConfiguration.SysProxyEnabled)
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_host", Quanedex.Common.DConfiguration.SysProxyServer);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_port", string.Format("{0}", Quanedex.Common.DConfiguration.SysProxyPort));
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_username", Quanedex.Common.DConfiguration.SysProxyUser);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_password", Quanedex.Common.DConfiguration.SysProxyPwd);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_auth", "Any");
        }
        else
        {
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_host", string.Empty);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_port", string.Empty);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_username", string.Empty);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_password", string.Empty);
            Quanedex.Elster.Eric.EricEinstellung.Setzen("http.proxy_auth", "Any");
        }

        Quanedex.Elster.Eric.Eric.SystemCheck();
    }

    /// <summary>
    /// Registers the system memory source before the session starts. A termination mode of -1 in
    /// configuration leaves the provider's current autokill mode unchanged.
    /// </summary>
    internal static void InitializeKernpruefung()
    {
        Quanedex.Kernpruefung.KernpruefungSessionProvider.RegisterSystemMemory(new WindowsSystemMemory());
        Quanedex.Kernpruefung.Support.HostAutokillMode autokillMode = (Quanedex.Kernpruefung.Support.HostAutokillMode)Quanedex.Common.DConfiguration.OfficeKernpruefungTerminationMode;
        if ((int)autokillMode != -1)
        {
            Quanedex.Kernpruefung.KernpruefungSessionProvider.AutokillMode = autokillMode;
        }

        Quanedex.Kernpruefung.KernpruefungSessionProvider.LogMeldungen = Quanedex.Common.DConfiguration.OfficeKernpruefungWriteToDisk;
        Quanedex.Kernpruefung.KernpruefungSessionProvider.InitialiseSession(null);
    }

    /// <summary>
    /// Runs the splash destructor and, when bit 0 of flags is set, frees the 92-byte object; the
    /// pointer is returned either way.
    /// </summary>
    internal static void* SplashDeletingDestructor(CSplashWnd* splash, uint flags)
    {
        DestroySplashWnd(splash);
        if ((flags & 1u) != 0u)
        {
            delete(splash, 92u);
        }

        return splash;
    }

    /// <summary>
    /// Loads the assembly found for dllFileName and calls the static, parameterless AppExit on the
    /// named type. Only a type whose simple name is SubApp is accepted; any other name throws
    /// NotSupportedException, and when no path is found nothing happens.
    /// </summary>
    internal static void ExitSubApp(string dllFileName, string appClassTypeName)
    {
        System.Type appType;
        string dllPath = Quanedex.Common.DOffice.FindPathFor(dllFileName);
        if (!string.IsNullOrEmpty(dllPath))
        {
            appType = System.Reflection.Assembly.LoadFrom(dllPath).GetType(appClassTypeName);
            if (appType.Name == "SubApp")
            {
                appType.GetMethod("AppExit").Invoke(null, new object[0]);
            }
            else
            {
                throw new System.NotSupportedException(string.Format("Der Typ {0} wird nicht unterstützt.", appType.Name));
            }
        }
    }

    /// <summary>
    /// Stores the view at offset 296 and, at offset 256, the address 340 bytes into it, or 0 when
    /// pOffice is null.
    /// </summary>
    internal static void StartAppSetOfficeView(CStartApp* app, COfficeView* pOffice)
    {
        *(int*)((nint)app + 296) = (int)pOffice;
        if (pOffice == null)
        {
            *(int*)((nint)app + 256) = 0;
        }
        else
        {
            *(int*)((nint)app + 256) = (int)pOffice + 340;
        }
    }

    /// <summary>
    /// Uses the view stored by StartAppSetOfficeView, so that call must come first.
    /// </summary>
    internal static int StartAppRunSubApp(CStartApp* app, string dllFileName, string appClassTypeName, string[] appArgs)
    {
        return bxf(*(COfficeView**)((nint)app + 296), dllFileName, appClassTypeName, appArgs);
    }

    /// <summary>
    /// Passes the company id currently held by the office layer; newCompanyId itself is not read.
    /// </summary>
    internal static void StartAppCompanyChanged(CStartApp* app, int newCompanyId)
    {
        bzf(*(COfficeView**)((nint)app + 296), Quanedex.Common.DOffice.CompanyId);
    }

    /// <summary>
    /// Reacts only to CompanyId changes and finds the app through the pointer at offset 4 of the
    /// module state.
    /// </summary>
    internal static void OnOfficePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
    {
        if (args.PropertyName == "CompanyId")
        {
            StartAppCompanyChanged(*(CStartApp**)((nint)AfxGetModuleState() + 4), Quanedex.Common.DOffice.CompanyId);
        }
    }

    /// <summary>
    /// Treats the 32-bit value at root as a GCHandle and replaces the object it keeps alive,
    /// without allocating a new handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static nh* ControlRootAssign(nh* root, System.Windows.Forms.Control t)
    {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = t;
        return root;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, so root must not be used again until
    /// ControlRootConstruct runs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ControlRootDestroy(nh* root)
    {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value in the 32-bit slot at root;
    /// Assign later sets the target and Destroy frees it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static nh* ControlRootConstruct(nh* root)
    {
        System.IntPtr handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)root = (int)handlePointer.ToPointer();
        return root;
    }

    /// <summary>
    /// Returns the handle's target cast to App; a null target gives null, and a target of another
    /// type makes the cast throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Quanedex.Common.App AppRootTarget(ni* root)
    {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (Quanedex.Common.App)handle.Target;
    }

    /// <summary>
    /// Performs the same lookup as AppRootTarget.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Quanedex.Common.App AppRootDereference(ni* root)
    {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (Quanedex.Common.App)handle.Target;
    }

    /// <summary>
    /// Retargets the existing handle to t; the slot must already hold a live handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ni* AppRootAssign(ni* root, Quanedex.Common.App t)
    {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = t;
        return root;
    }
}

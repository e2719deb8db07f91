// Stand-in for the native VCDiffWrapper of open-vcdiff (C++), which part 029 (VCDiffDotNet) calls
// through pointers. No VCDIFF library is served; this keeps the state the calls set (options, a
// copy of the dictionary, encoder/decoder started) in unmanaged memory and codes no delta.
using System;
using System.Runtime.InteropServices;

namespace VCDiffDotNet.LowLevel
{
    public unsafe struct VCDiffWrapper
    {
        bool constructed;
        bool allowVcdTarget;
        ulong maxTargetFileSize;
        ulong maxTargetWindowSize;
        sbyte* dictionary;
        ulong dictionarySize;
        bool checksum, interleaved, json, targetMatches;
        bool encoderInited;
        bool decoderInited;
        bool decodingStarted;

        public static void* Allocate() => Marshal.AllocHGlobal(sizeof(VCDiffWrapper)).ToPointer();

        public static VCDiffWrapper* PlacementConstructor(VCDiffWrapper* wrapper)
        {
            *wrapper = new VCDiffWrapper { constructed = true };
            return wrapper;
        }

        public static void Finalise(VCDiffWrapper* wrapper)
        {
            if (wrapper->dictionary != null)
                Marshal.FreeHGlobal((IntPtr)wrapper->dictionary);
            *wrapper = new VCDiffWrapper();
        }

        public static void Free(void* wrapper) => Marshal.FreeHGlobal((IntPtr)wrapper);

        public static void SetAllowVcdTarget(VCDiffWrapper* wrapper, bool allow) => wrapper->allowVcdTarget = allow;

        public static void SetMaxTargetFileSize(VCDiffWrapper* wrapper, ulong size) => wrapper->maxTargetFileSize = size;

        public static void SetMaxTargetWindowSize(VCDiffWrapper* wrapper, ulong size) => wrapper->maxTargetWindowSize = size;

        /// <summary>The caller frees its buffer after the call, so the dictionary is copied.</summary>
        public static void SetDictionary(VCDiffWrapper* wrapper, sbyte* source, ulong size)
        {
            if (wrapper->dictionary != null)
                Marshal.FreeHGlobal((IntPtr)wrapper->dictionary);
            wrapper->dictionary = (sbyte*)Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
            Buffer.MemoryCopy(source, wrapper->dictionary, (long)size, (long)size);
            wrapper->dictionarySize = size;
        }

        public static void InitDecoder(VCDiffWrapper* wrapper)
        {
            wrapper->decoderInited = wrapper->constructed && wrapper->dictionary != null;
            wrapper->decodingStarted = false;
        }

        public static void StartDecoding(VCDiffWrapper* wrapper) => wrapper->decodingStarted = wrapper->decoderInited;

        /// <summary>As in open-vcdiff: false before StartDecoding; no data is ever pending here.</summary>
        public static bool IsFinishedDecoding(VCDiffWrapper* wrapper) => wrapper->decodingStarted;

        public static void Init(VCDiffWrapper* wrapper, bool checksum, bool interleaved, bool json, bool targetMatches)
        {
            wrapper->checksum = checksum;
            wrapper->interleaved = interleaved;
            wrapper->json = json;
            wrapper->targetMatches = targetMatches;
            wrapper->encoderInited = wrapper->constructed;
        }

        public static bool CheckInited(VCDiffWrapper* wrapper) => wrapper->encoderInited && wrapper->dictionary != null;
    }
}

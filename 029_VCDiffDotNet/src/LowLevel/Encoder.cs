/*
 * Owns one native VCDiffWrapper pointer configured for encoding. InitEncoder frees any earlier
 * wrapper, then allocates and placement-constructs a new one. It applies the checksum,
 * interleaved, json and target_matches flags and loads a copy of the source bytes as the
 * dictionary. It returns whether the wrapper reports itself initialised. Dispose frees the wrapper
 * and clears the field, so repeated calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace VCDiffDotNet.LowLevel
{
    /// <summary>
    /// Wrapper around vcdiff VCDiffStreamingEncoder
    /// </summary>
    public class Encoder : IDisposable
    {
        /// <summary>
        /// Null until InitEncoder runs and after Dispose. Each non-null value is released with
        /// Finalise followed by Free.
        /// </summary>
        private unsafe VCDiffWrapper* vcdiffWrapper;

        /// <summary>
        /// Init encoder must be called before using this
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InitEncoder(byte[] source, [MarshalAs(UnmanagedType.U1)]  bool checksum, [MarshalAs(UnmanagedType.U1)]  bool interleaved, [MarshalAs(UnmanagedType.U1)]  bool json, [MarshalAs(UnmanagedType.U1)]  bool target_matches)
        {
            unsafe
            {
                // Releases the previous wrapper so InitEncoder can be repeated on one instance.
                var tmp = vcdiffWrapper;
                if (tmp != null)
                {
                    VCDiffWrapper.Finalise(tmp);
                    VCDiffWrapper.Free(tmp);
                }

                var tmp2 = (VCDiffWrapper*)VCDiffWrapper.Allocate();
                VCDiffWrapper* created;
                var constructed = false;
                try
                {
                    created = tmp2 != null ? VCDiffWrapper.PlacementConstructor(tmp2) : null;
                    constructed = true;
                }
                finally
                {
                    // Reached with constructed false only if PlacementConstructor threw; the
                    // unconstructed block is freed before the exception propagates.
                    if (!constructed)
                    {
                        VCDiffWrapper.Free(tmp2);
                    }
                }

                vcdiffWrapper = created;
                // Here the format flags are applied before the dictionary is loaded.
                VCDiffWrapper.Init(vcdiffWrapper, checksum, interleaved, json, target_matches);
                // The unmanaged copy lives only for the SetDictionary call and is freed in the
                // finally block.
                var targetPtr = Marshal.AllocHGlobal(source.Length);
                try
                {
                    Marshal.Copy(source, 0, targetPtr, source.Length);
                    VCDiffWrapper.SetDictionary(vcdiffWrapper, (sbyte*)targetPtr.ToPointer(), (ulong)source.Length);
                }
                finally
                {
                    Marshal.FreeHGlobal(targetPtr);
                }

                // The result comes from CheckInited, so callers get false rather than an exception
                // when the wrapper reports that setup did not complete.
                return VCDiffWrapper.CheckInited(vcdiffWrapper);
            }
        }

        /// <summary>
        /// Constructor, will init class with class defaults
        /// </summary>
        public Encoder()
        {
            unsafe
            {
                this.vcdiffWrapper = null;
            }
        }

        /// <summary>
        /// Ensure encoder is freed
        /// </summary>
        /// <param name="disposing"></param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var tmp = vcdiffWrapper;
                if (tmp != null)
                {
                    VCDiffWrapper.Finalise(tmp);
                    VCDiffWrapper.Free(tmp);
                    // Nulling the field lets Dispose run many times.
                    vcdiffWrapper = null;
                }
            }
        }
        /// <summary>
        /// Delete encoder
        /// Can be called many times
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

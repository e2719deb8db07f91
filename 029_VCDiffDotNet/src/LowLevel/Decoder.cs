/*
 * Owns one native VCDiffWrapper pointer and drives it through decoding setup. InitDecoder replaces
 * any earlier wrapper with a new one. It then applies the target settings, loads a copy of the
 * source bytes as the dictionary, and calls the wrapper's InitDecoder. StartDecoding and
 * FinishDecoding forward to that same pointer, so they belong after InitDecoder. Before that call
 * the pointer is null. Dispose frees the wrapper and clears the field, so repeated calls do
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace VCDiffDotNet.LowLevel
{
    /// <summary>
    /// Wrapper around vcdiff VCDiffDecoder
    /// </summary>
    public class Decoder : IDisposable
    {
        /// <summary>
        /// Null until InitDecoder runs and again after Dispose. Any non-null value came from
        /// Allocate plus PlacementConstructor, and is released with Finalise and then Free.
        /// </summary>
        private unsafe VCDiffWrapper* vcdiffWrapper;

        /// <summary>
        /// Init decoder must be called before using this
        /// </summary>
        public void InitDecoder(byte[] source, [MarshalAs(UnmanagedType.U1)]  bool allow_vcd_target, int max_target_file_size, int max_target_window_size)
        {
            unsafe
            {
                {
                    // Tearing down an existing wrapper lets InitDecoder be called again on the
                    // same instance. Finalise runs before Free so the object is torn down before
                    // its memory goes.
                    var tmp = vcdiffWrapper;
                    if (tmp != null)
                    {
                        VCDiffWrapper.Finalise(tmp);
                        VCDiffWrapper.Free(tmp);
                    }
                }
                {
                    // Memory is allocated and constructed in separate steps. If Allocate returns
                    // null, created is null too.
                    var tmp = (VCDiffWrapper*)VCDiffWrapper.Allocate();
                    VCDiffWrapper* created;
                    var constructed = false;
                    try
                    {
                        created = tmp != null ? VCDiffWrapper.PlacementConstructor(tmp) : null;
                        constructed = true;
                    }
                    finally
                    {
                        // constructed is still false only when PlacementConstructor threw. In that
                        // case the raw block is freed here and the exception keeps propagating.
                        if (!constructed)
                        {
                            VCDiffWrapper.Free(tmp);
                        }
                    }

                    vcdiffWrapper = created;
                }
                VCDiffWrapper.SetAllowVcdTarget(vcdiffWrapper, allow_vcd_target);
                VCDiffWrapper.SetMaxTargetFileSize(vcdiffWrapper, (ulong)max_target_file_size);
                VCDiffWrapper.SetMaxTargetWindowSize(vcdiffWrapper, (ulong)max_target_window_size);
                {
                    // Copies the managed array into an unmanaged block of the same length, giving
                    // SetDictionary a fixed pointer. The block is freed once SetDictionary returns
                    // or throws.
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
                }
                // Runs last, after the target flag, size limits and dictionary have been applied.
                VCDiffWrapper.InitDecoder(vcdiffWrapper);
            }
        }

        public void StartDecoding()
        {
            unsafe
            {
                VCDiffWrapper.StartDecoding(vcdiffWrapper);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FinishDecoding()
        {
            unsafe
            {
                return VCDiffWrapper.IsFinishedDecoding(vcdiffWrapper);
            }
        }

        /// <summary>
        /// Constructor, will init class with class defaults
        /// </summary>
        public Decoder()
        {
            unsafe
            {
                this.vcdiffWrapper = null;
            }
        }

        /// <summary>
        /// Ensure decoder is freed
        /// </summary>
        /// <param name="disposing"></param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing is released.
            if (disposing)
            {
                var tmp = vcdiffWrapper;
                if (tmp != null)
                {
                    VCDiffWrapper.Finalise(tmp);
                    VCDiffWrapper.Free(tmp);
                    // Clearing the field makes later Dispose calls skip the release.
                    vcdiffWrapper = null;
                }
            }
        }
        /// <summary>
        /// Delete decoder
        /// Can be called many times
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace VCDiffDotNet
{
    /// <summary>
    /// Settings of a VCDiff instance.
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// Largest number of bytes read from the input in one go.
        /// </summary>
        public int BufferSize { get; set; } = 4096;
    }
}

/*
 * Checks the life cycle of the VCDiff wrappers. A decoder finishes only after StartDecoding, and a
 * new InitDecoder resets that state. An encoder can be initialised twice, and the decoder, the
 * encoder and VCDiff all accept a second Dispose.
 */
using System.Text;
using Decoder = VCDiffDotNet.LowLevel.Decoder;
using Encoder = VCDiffDotNet.LowLevel.Encoder;
using VCDiffDotNet;
using VCDiffDotNet.LowLevel;
using Xunit;

public class VCDiffTests
{
    static readonly byte[] Dictionary = Encoding.ASCII.GetBytes("the quick brown fox");

    [Fact]
    public void DecoderFinishesOnlyAfterStartAndStartsOverOnReinit()
    {
        using (var decoder = new Decoder())
        {
            decoder.InitDecoder(Dictionary, true, 1 << 20, 1 << 16);
            Assert.False(decoder.FinishDecoding());
            decoder.StartDecoding();
            Assert.True(decoder.FinishDecoding());

            // Reinitialising drops the started state, so FinishDecoding is false again; -1 is
            // accepted for both limits.
            decoder.InitDecoder(Dictionary, false, -1, -1);
            Assert.False(decoder.FinishDecoding());
            // Disposed here inside the using block, so the using's own Dispose becomes a second
            // call.
            decoder.Dispose();
        }
    }

    [Fact]
    public void EncoderInitsAndReinits()
    {
        var encoder = new Encoder();
        Assert.True(encoder.InitEncoder(Dictionary, true, true, false, false));
        Assert.True(encoder.InitEncoder(new byte[0], false, false, true, true));
        encoder.Dispose();
        encoder.Dispose();
    }

    [Fact]
    public void VCDiffDisposesTwiceWithDefaultAndGivenSettings()
    {
        foreach (var diff in new[] { new VCDiff(), new VCDiff(new Setting { BufferSize = 16 }) })
        {
            diff.Dispose();
            diff.Dispose();
        }
    }
}

/*
 * Tests the runtime library that generated checks run on, building each object directly and
 * checking it through its public calls. A nested ragged Array subclass supplies its own row
 * lengths, so indexing and iteration can be tested without a parsed spec. Small helpers create a
 * fresh context, wrap a double as a Value, and drain an iterator into a list of doubles that can
 * be compared with an expected array. Masks, the descriptor serializer round trip and the pairing
 * of expected with reported errors each have their own test.
 */
using de.melsavan.pleditor.generator.masken;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.runtime.test;
using Xunit;

// The generated checks' runtime library: arrays, iterators, masks, descriptor files and the test runner.
public class RuntimeLibraryTests
{
    // Rows of different lengths: dimension 1 has 2 rows, row [i][0] holds 1 entry, row [i][1] holds 3.
    private class RaggedArray : Array
    {
        /// <summary>
        /// Flat table of lengths read by getLengthOfDimensionImpl: entry 0 is the first dimension,
        /// entry 1 the second, and entries from 2 on give the third dimension for each value of the
        /// second index.
        /// </summary>
        private readonly int[] lengths;

        public RaggedArray(int[] dimensions, params int[] lengths) : base(dimensions)
        {
            this.lengths = lengths;
        }

        protected internal override int getLengthOfDimensionImpl(PlausiRuntimeContext context, int[] indices)
        {
            // Traced with lengths 2, 2, 1, 3: no indices gives 2, one index gives 2, indices [i,
            // 0] give lengths[2] = 1 and [i, 1] give lengths[3] = 3; the first index never changes
            // the answer.
            return indices == null || indices.Length == 0 ? lengths[0] : indices.Length == 1 ? lengths[1] : lengths[2 + indices[1]];
        }

        protected internal override object getElementImpl(PlausiRuntimeContext context, int[] indices)
        {
            // Each access returns a new empty LocalVariable, so tests can check only that an
            // access succeeds, not which value it finds.
            return new LocalVariable();
        }
    }

    private static PlausiRuntimeContext Context() => new PlausiRuntimeContext(null);

    private static Value Number(double value) => ValueFactory.instance().valueFor(value);

    /// <summary>
    /// Calls hasNext before every next and casts each item to Value, so an iterator yielding
    /// anything else fails the cast.
    /// </summary>
    private static System.Collections.Generic.List<double> Drain(java.util.Iterator it)
    {
        var values = new System.Collections.Generic.List<double>();
        while (it.hasNext())
        {
            values.Add(((Value)it.next()).asDouble());
        }
        return values;
    }

    [Fact]
    public void ArrayAccess_ThirdIndexIsCheckedAgainstItsOwnRow()
    {
        var array = new RaggedArray(new[] { 2, -1, -1 }, 2, 2, 1, 3);
        // Index 2 is valid only against the row [i][1] of length 3; checked against row [i][0] of
        // length 1, it would be out of range.
        Assert.NotNull(array.getElement(Context(), new[] { 1, 1, 2 }));
    }

    [Fact]
    public void Iterators_EndAndChainAsTheLoopExpects()
    {
        // an empty array ends the hasNext/next loop at once
        var empty = new ArrayIterator(new RaggedArray(new[] { -1 }, 0), Context());
        Assert.False(empty.hasNext());

        // tenths: the last value is reached by adding and is still produced
        Assert.Equal(new[] { 0.1, 0.2, 0.3 }, Drain(new SequenceRange(Number(0.1), Number(0.2), Number(0.3)).iterator()));

        // an empty first iterator does not hide the ones added after it
        var chain = new IteratorIterator();
        chain.addIterator(new ArrayIterator(new RaggedArray(new[] { -1 }, 0), Context()));
        chain.addIterator(new SingleValueIterator(Number(7)));
        chain.addIterator(new SingleValueIterator(Number(8)));
        Assert.Equal(new[] { 7.0, 8.0 }, Drain(chain));
    }

    [Fact]
    public void Masks_FormatAndCheckAsTheyParse()
    {
        var parsers = MaskenParserFaktory.getInstance();
        // a mandatory sign takes one of the four positions
        var zahl = (GanzZahlMaske)parsers.getMaskenParserFuerTyp(MaskenParserFaktory.GANZ_ZAHL).parse("+0###");
        Assert.Equal("+005", zahl.gibWertFormatiert(5.0));
        Assert.Equal("-012", zahl.gibWertFormatiert(-12.0));

        // a lone backslash is a mask error, not a crash
        Assert.Throws<MaskeException>(() => parsers.getMaskenParserFuerTyp(MaskenParserFaktory.ZEICHENKETTE).parse("\\"));

        // the check agrees with parse on a short last run
        var datum = parsers.getMaskenParserFuerTyp(MaskenParserFaktory.DATE);
        Assert.Throws<MaskeException>(() => datum.parse("TT.MM.J"));
        Assert.False(datum.isSegmentGueltig("TT.MM.J"));
        Assert.True(datum.isSegmentGueltig("TT.MM.JJJJ"));
    }

    [Fact]
    public void DescriptorSerializer_KeepsUmlautsOnTheRoundTrip()
    {
        var descriptor = new PlausiDescriptorExt();
        // Both name words hold umlauts, and the written bytes are read straight back, so a loss on
        // either the writing or the reading side changes the name.
        descriptor.setName("Prüfung Größe");
        var bytes = new java.io.ByteArrayOutputStream();
        new PlausiDescriptorSerializer().serialize(descriptor, bytes);
        var read = new PlausiDescriptorSerializer().deserialize(new java.io.ByteArrayInputStream(bytes.toByteArray()));
        Assert.Equal("Prüfung Größe", read.name());
    }

    private static ExpectedPlausiError Expected(string id, string text)
    {
        var error = new ExpectedPlausiError();
        error.setId(id);
        error.setTextShort(text);
        return error;
    }

    private static PlausiFehler Reported(string id, string text)
    {
        // The id goes into both the constructor and setFehlerId, and every reported error has the
        // MUSS_FEHLER level.
        var error = new PlausiFehler(id, null, text, null, null, 0, PlausiFehler.MUSS_FEHLER);
        error.setFehlerId(id);
        return error;
    }

    [Fact]
    public void TestCaseResult_PairsReportedErrorsByIdNotPosition()
    {
        var testCase = new FieldTestCase();
        testCase.addExpectedError(Expected("A", "a"));
        testCase.addExpectedError(Expected("B", "b"));
        testCase.addExpectedError(Expected("B", "b2"));
        var result = new PlausiTestCaseResult(testCase);
        // Reported order B, A, B is not the expected order A, B, B, so no failures means pairing
        // goes by id, and the two B errors are told apart by their short text.
        result.handlePlausiResult(new[] { Reported("B", "b"), Reported("A", "a"), Reported("B", "b2") }, "step");
        Assert.Equal(0, result.getFailuresCount());
    }
}

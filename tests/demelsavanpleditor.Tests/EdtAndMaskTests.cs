/*
 * Tests the EDT normalizer, which blanks date and time values in every case and, on request, ids,
 * state, object ids, packages and author names; it is run both through its API and through the
 * console start. The mask tests parse a mask per value type through MaskenParserFaktory and check
 * values against it, and runtime values are validated against mask strings directly.
 */
using System.Diagnostics;
using System.IO;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.masken;
using de.melsavan.pleditor.generator.runtime;
using Xunit;

public class EdtAndMaskTests
{
    /// <summary>
    /// The normalizer is fed this fragment with one date, one time and the head of a topic.
    /// </summary>
    private const string Edt =
        "<ssp:date><ssp:year>2026</ssp:year><ssp:month>12</ssp:month><ssp:day>13</ssp:day></ssp:date>\n" +
        "<ssp:time><ssp:hours>16</ssp:hours><ssp:minutes>24</ssp:minutes><ssp:seconds>11</ssp:seconds></ssp:time>\n" +
        "<edt:topic name=\"PERSON\" id=\"tb1\" state=\"approved\">\n" +
        "<ssp:objectID class=\"\">PL:4711</ssp:objectID><ssp:objectPackage>pak</ssp:objectPackage><ssp:fullName>Muster</ssp:fullName>\n";

    [Fact]
    public void NormalizerBlanksDatesAlwaysAndTheRestOnRequest()
    {
        var plain = new java.io.StringWriter();
        new EdtNormalizer().normalize(new java.io.StringReader(Edt), plain);
        // Without options the date and time parts become zeros, year 2026 to 0000 and seconds 11
        // to 00, while the topic id tb1 stays.
        Assert.Contains("<ssp:year>0000</ssp:year>", plain.toString());
        Assert.Contains("<ssp:seconds>00</ssp:seconds>", plain.toString());
        Assert.Contains("id=\"tb1\"", plain.toString());

        var norm = new EdtNormalizer();
        norm.setIgnoreObjectId(true);
        norm.setIgnoreObjectPackage(true);
        norm.setIgnoreAuthor(true);
        norm.setIgnoreState(true);
        var all = new java.io.StringWriter();
        norm.normalize(new java.io.StringReader(Edt), all);
        string text = all.toString();
        // With all four options set, the id becomes "0", the state becomes "comparing", the object
        // id keeps its PL: prefix with 0, and package and full name are emptied.
        Assert.Contains("id=\"0\" state=\"comparing\"", text);
        Assert.Contains("<ssp:objectID class=\"\">PL:0</ssp:objectID>", text);
        Assert.Contains("<ssp:objectPackage></ssp:objectPackage>", text);
        Assert.Contains("<ssp:fullName></ssp:fullName>", text);
    }

    [Fact]
    public void NormalizerRunsFromTheConsoleStart()
    {
        string dir = Directory.CreateTempSubdirectory("edt").FullName;
        File.WriteAllText(Path.Combine(dir, "a.edt"), Edt);
        // The CLI runs in the temp folder with the relative name a.edt and option -noid, and
        // writes its result to a.edt.norm next to the input.
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(System.AppContext.BaseDirectory, "demelsavanpleditor.Cli.dll")}\" EdtNormalizer a.edt -noid")
        { WorkingDirectory = dir, RedirectStandardOutput = true };
        using (var p = Process.Start(start))
        {
            // Standard output is read to its end before waiting for the process to exit.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }
        string norm = File.ReadAllText(Path.Combine(dir, "a.edt.norm"));
        // -noid zeroes the id but keeps state approved, and the day is blanked as always.
        Assert.Contains("id=\"0\" state=\"approved\"", norm);
        Assert.Contains("<ssp:day>00</ssp:day>", norm);
    }

    /// <summary>
    /// Each row gives the mask type, the mask, a value and the expected verdict: 31.02 and an
    /// unpadded 1.2.2020 fail, 1234 exceeds ###, +### allows a sign, a comma fails ###.##,
    /// lowercase fails ZZZ, and 0 fails POS_ZAHL but passes NICHT_NEG_ZAHL.
    /// </summary>
    [Theory]
    [InlineData(MaskenParserFaktory.DATE, "TT.MM.JJJJ", "01.02.2020", true)]
    [InlineData(MaskenParserFaktory.DATE, "TT.MM.JJJJ", "31.02.2020", false)]
    [InlineData(MaskenParserFaktory.DATE, "TT.MM.JJJJ", "1.2.2020", false)]
    [InlineData(MaskenParserFaktory.GANZ_ZAHL, "###", "123", true)]
    [InlineData(MaskenParserFaktory.GANZ_ZAHL, "###", "1234", false)]
    [InlineData(MaskenParserFaktory.GANZ_ZAHL, "+###", "-12", true)]
    [InlineData(MaskenParserFaktory.KOMMA_ZAHL, "###.##", "12.34", true)]
    [InlineData(MaskenParserFaktory.KOMMA_ZAHL, "###.##", "12,34", false)]
    [InlineData(MaskenParserFaktory.ZEICHENKETTE, "ZZZ", "ABC", true)]
    [InlineData(MaskenParserFaktory.ZEICHENKETTE, "ZZZ", "abc", false)]
    [InlineData(MaskenParserFaktory.POS_ZAHL, "##", "0", false)]
    [InlineData(MaskenParserFaktory.NICHT_NEG_ZAHL, "##", "0", true)]
    public void MaskChecksValues(int typ, string mask, string value, bool valid)
    {
        var maske = (AbstractMaske)MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(typ).parse(mask);
        // The StringBuffer takes any message from the check; only the boolean verdict is asserted.
        Assert.Equal(valid, maske.isWertGueltig(value, new java.lang.StringBuffer()));
    }

    [Theory]
    [InlineData(MaskenParserFaktory.KOMMA_ZAHL, "###,##")]
    [InlineData(MaskenParserFaktory.ZEICHENKETTE, "999")]
    public void BadMaskIsRejected(int typ, string mask)
    {
        // Parsing itself rejects a decimal mask written with a comma and a string mask made of
        // digits.
        Assert.Throws<MaskeException>(() => MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(typ).parse(mask));
    }

    [Fact]
    public void RuntimeValuesReadTheirMasks()
    {
        // Runtime values are checked against mask strings directly, following the same verdicts as
        // the parsed masks above.
        Assert.True(new DateValue("01.02.2020", "TT.MM.JJJJ").isDateValueValid("TT.MM.JJJJ"));
        Assert.True(new NumberValue("12").isIntegerValueValid("###"));
        Assert.False(new NumberValue("1234").isIntegerValueValid("###"));
        Assert.True(new NumberValue(12.5).isRealValueValid("###.##"));
        Assert.False(new StringValue("abc").isStringValueValid("ZZZ"));
    }
}

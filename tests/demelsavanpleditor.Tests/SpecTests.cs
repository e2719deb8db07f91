/*
 * Parses the sample spec XML into the meta model, checks a characteristic, a value group, a topic
 * with its field and check, and that a written copy keeps its content. Writing goes through the
 * XML generator and the normalizer, and a written text parsed and written again must come out
 * identical. Parse is also used by the other test classes; it turns off both reference
 * requirements on the parser, so specs without those references load. Faulty-spec tests put one
 * element right after the specifications opening tag and expect a SAX exception carrying a given
 * message text.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.parser.speclanguage;
using de.melsavan.pleditor.generator.xml;
using Xunit;

public class SpecTests
{
    internal static MetaCustomPlausibilisierung Parse(java.io.Reader reader)
    {
        var parser = new IntermediateLanguageParser();
        parser.setPlausiMussDsbReferenzHaben(false);
        parser.setPlausiMussMappingReferenzHaben(false);
        return (MetaCustomPlausibilisierung)parser.parse(reader);
    }

    private static string Write(MetaCustomPlausibilisierung plausi)
    {
        var bytes = new java.io.ByteArrayOutputStream();
        // The stream autoflushes in UTF-8 and its bytes are decoded as UTF-8 again, so both sides
        // agree on the encoding; the normalizer then evens out layout, so two writes can be
        // compared as plain strings.
        new PlausibilisierungXmlGenerator().generateXml(plausi, new java.io.PrintStream(bytes, true, "UTF-8"));
        var normalized = new java.io.StringWriter();
        new EdtNormalizer().normalize(new java.io.StringReader(bytes.toString("UTF-8")), normalized);
        return normalized.toString();
    }

    [Fact]
    public void SpecParsesAndIsWrittenBackEquivalent()
    {
        MetaCustomPlausibilisierung plausi = Parse(new java.io.FileReader("data/Plausi_Beispiel.xml"));
        Assert.Equal("Beispiel", plausi.getPLName());
        var merkmal = (MetaMerkmal)plausi.getMerkmale().next();
        Assert.Equal("Alter in Jahren", merkmal.getBeschreibung());
        var gruppe = (MetaAuspraegungsgruppe)plausi.getAuspraegungsgruppen().next();
        Assert.Equal(2, gruppe.getAuspraegungsComps().sizeOfAuspraegungen());
        var tb = (MetaThemenbereich)plausi.getThemenbereiche().next();
        Assert.Same(tb, plausi.rootThemenbereich());
        Assert.Same(merkmal, ((MetaTBFeld)tb.getFelder().next()).getKlasse());
        var pruefung = (MetaCustomPruefung)tb.getPruefungen().next();
        Assert.IsType<MetaConditionalStatement>(pruefung.getMetaSpezifikation().statements().statementAt(0));

        string written = Write(plausi);
        Assert.Contains("<edt:classificationValue>weiblich</edt:classificationValue>", written);
        Assert.Contains("Wenn die Person alt ist", written);
        // A fixed-point check: the second write is compared with the first write, not with the
        // source file, so formatting that differs from the sample file does not fail it.
        Assert.Equal(written, Write(Parse(new java.io.StringReader(written))));
    }

    [Theory]
    [InlineData("<edt:unbekannt/>", "unbekannt")]
    [InlineData("<edt:topic id=\"tb2\"/>", "kein Name")]
    [InlineData("<edt:statisticVariable name=\"X\" id=\"m9\" type=\"string\" length=\"3\" mask=\"999\"/>", "Maske '999'")]
    public void FaultySpecGivesTheParsersError(string element, string message)
    {
        // The faulty element becomes the first child of the specifications element; the rest of
        // the sample stays valid, so the error must come from that element.
        string spec = System.IO.File.ReadAllText("data/Plausi_Beispiel.xml").Replace("<edt:specifications>", "<edt:specifications>" + element);
        var e = Assert.ThrowsAny<System.Exception>(() => Parse(new java.io.StringReader(spec)));
        // ThrowsAny followed by IsAssignableFrom accepts SAXException and any subclass of it.
        Assert.IsAssignableFrom<org.xml.sax.SAXException>(e);
        Assert.Contains(message, e.Message);
    }

    [Fact]
    public void ReferencePeriodTimeIsCollected()
    {
        string spec = System.IO.File.ReadAllText("data/Plausi_Beispiel.xml").Replace("<ssp:context>", "<ssp:context><ssp:survey><ssp:referencePeriod><ssp:dateTime><ssp:year>2023</ssp:year>"
            + "<ssp:time><ssp:hours>8</ssp:hours><ssp:minutes>5</ssp:minutes><ssp:seconds>30</ssp:seconds></ssp:time></ssp:dateTime></ssp:referencePeriod></ssp:survey>");
        // The expected text shows how the period is collected: the year text is followed directly
        // by hours, minutes and seconds joined with colons, with no separator after the year and
        // no zero padding.
        Assert.Equal("20238:5:30", Parse(new java.io.StringReader(spec)).getBerichtszeitraum());
    }
}

/*
 * Loads a sample rate file from the test output folder through the reader and checks one value or
 * more from each record list (HDR, EBS, ADR, UME, KIBS, DAV). It also checks that a file in
 * another namespace, or with an attribute in the wrong date form, is refused with
 * InvalidOperationException rather than half read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Quanedex.HealthInsurance.ContributionRateImport.V5_1;
using Quanedex.HealthInsurance.ContributionRateImport.V5_1.Types;
using Xunit;

public class ReaderTests
{
    [Fact]
    public void RateFileLoadsEveryRecordKind()
    {
        var file = new BeitragssatzdateiReader().Load(XDocument.Load("Beitragssatzdatei.xml"));

        Assert.Equal("5.1", file.logische_version);
        Assert.Equal(new DateTime(2024, 3, 1), file.HDR.XML_Datei.Datum);
        // Rates stay as text on the model; GetDecimal converts the comma-decimal string only when
        // it is read.
        Assert.Equal(14.6m, file.EBS.Single().Allgemein.GetDecimal());
        Assert.Equal(new DateTime(2023, 11, 2), file.EBS[0].letzte_aenderung);

        var adr = file.ADR.Single();
        Assert.Equal("12345678", adr.bn);
        // The Specified flags tell whether the optional attribute was present, which a
        // non-nullable DateTime field cannot show by itself.
        Assert.True(adr.letzte_aenderungSpecified);
        Assert.False(adr.gueltig_bisSpecified);
        // Street and PO box lines share one array, and ItemElementName records which element each
        // item came from, so both kind and order survive.
        Assert.Equal(new[] { ItemChoiceType.Strasse, ItemChoiceType.Postfach }, adr.Anschrift.Select(x => x.ItemElementName).ToArray());
        Assert.Equal(new[] { "Hauptstr. 1", "12 34 56" }, adr.Anschrift.Select(x => x.Item));
        Assert.Equal(BeitragssatzdateiADRAnschriftArt.Postanschrift, adr.Anschrift[1].art);
        Assert.Equal("DE02100100100006820101", adr.Kontodaten.Single().IBAN);
        Assert.Equal("109999999", adr.DFUE.Single().IK_DAV);
        Assert.Equal("101234567", adr.IK.Single().Value);

        Assert.Equal(2.4m, file.UME.Single().Umlagesatz.GetDecimal());
        Assert.False(file.UME[0].letzte_aenderungSpecified);
        Assert.Equal(1.9m, file.KIBS.Single().Zusatzbeitrag.GetDecimal());
        Assert.Equal("109999999", file.DAV.Single().IK);
    }

    [Theory]
    [InlineData("<Beitragssatzdatei xmlns=\"beitragssatz_v6\"><HDR/></Beitragssatzdatei>")]
    [InlineData("<Beitragssatzdatei xmlns=\"beitragssatz\"><EBS gueltig_ab=\"01.01.2024\"/></Beitragssatzdatei>")]
    public void OtherVersionOrBrokenFileIsRefused(string xml)
    {
        // Both rows must raise the same exception type: one for the unknown namespace, the other
        // for the dotted date in gueltig_ab.
        Assert.Throws<InvalidOperationException>(() => new BeitragssatzdateiReader().Load(XDocument.Parse(xml)));
    }
}

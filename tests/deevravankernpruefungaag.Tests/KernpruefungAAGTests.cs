/*
 * Runs the AAG core check on built records and pins its answers. Valid records of each record kind
 * give return code 0 and no messages. A record with one broken field gives return code 2 and
 * exactly the listed messages, in that order. An unknown record id gives 4, and the version data
 * is fixed. Records and the lead record come from the statically imported AagSaetze helpers, and
 * each check is paired with a lead record whose procedure code is the VFMM that sender checks such
 * as DSKO004 are made against.
 */
using de.evravan.kernpruefung.aag;
using kernpruefung;
using Xunit;
using static deevravankernpruefungaag.Tests.AagSaetze;

namespace deevravankernpruefungaag.Tests
{
    public class KernpruefungAAGTests
    {
        /// <summary>
        /// Every test goes through the one checker instance from getInstance. The second argument
        /// is the lead record built from vfmm; it defaults to AGAAG, which all the invalid-record
        /// cases rely on.
        /// </summary>
        private static Rueckgabe Pruefe(string satz, string vfmm = "AGAAG") => KernpruefungAAGImpl.getInstance().pruefe(satz, Vosz(vfmm));

        /// <summary>
        /// Each valid record is paired with the procedure code it is checked under: the DSER with
        /// all blocks and the DSRA under KVAAG, the plain DSER and the DSKO under AGAAG.
        /// </summary>
        public static TheoryData<string, string> GueltigeSaetze => new TheoryData<string, string>
        {
            { Dser(), "AGAAG" },
            { Dser(alleBausteine: true), "KVAAG" },
            { Dsra(), "KVAAG" },
            { Dsko(), "AGAAG" },
        };

        [Theory]
        [MemberData(nameof(GueltigeSaetze))]
        public void GueltigerSatzGibtReturnCode0(string satz, string vfmm)
        {
            Rueckgabe rueckgabe = Pruefe(satz, vfmm);
            Assert.Empty(rueckgabe.getRueckgabeMeldungen());
            Assert.Equal(0, rueckgabe.getReturnCode());
        }

        /// <summary>
        /// Offsets count from 0 into the record, and the later cases add block lengths. For
        /// example, 455 + 202 + 174 + 64 is offset 64 inside the block that follows the first
        /// three, and the Remove(455, 202) case shows DBAU spanning offsets 455 to 656.
        /// </summary>
        public static TheoryData<string, string[]> FehlerhafteSaetze => new TheoryData<string, string[]>
        {
            // A record cut short reports only its length.
            { Dser().Substring(0, 300), new[] { "DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch" } },
            { Dsra().Substring(0, 100), new[] { "DSRA910 Gesamtlänge DSRA einschließl. der angeh. Datenbausteine falsch" } },
            { Dsko().Substring(0, 400), new[] { "DSKO910 Zulässig ist nur die Datensatzlänge von 415" } },
            { Dsko() + "X", new[] { "DSKO910 Zulässig ist nur die Datensatzlänge von 415" } },
            { Setze(Dser(), 74, "9"), new[] { "DSER084 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer" } },
            { Setze(Dser(), 24, "56789013"), new[] { "DSER030 EPNR ist unvollständig oder nicht plausibel", "DSER112 BBNR-KK und EPNR müssen gleich sein" } },
            { Setze(Dser(), 41, "20240230"), new[] { "DSER051 ERSTELLUNGSDATUM muss logisch richtig sein" } },
            { Setze(Dser(), 188, "03"), new[] { "DSER161 Bei Abgabe 02 und 03 muss Angabe W sein", "DSER202 Bei ABGABE-GRUND 03 ist nur ein J zulässig", "DSER132 KOMBINATION Datenbausteine ungültig (siehe Anlage 3)" } },
            // DBAU flagged but DBBV follows: the whole record is rejected with one message.
            { Dser().Remove(455, 202), new[] { "DSER181 MMDBAU = J, dann muss Datenbaustein DBAU vorhanden sein" } },
            { Setze(Dser(), 455 + 13, "20250110"), new[] { "DBAU036 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13)sein" } },
            { Setze(Dser(), 455 + 202 + 29, "XX"), new[] { "DBBV052 Ländercode muss zulässig sein" } },
            { Setze(Dser(), 455 + 202 + 174 + 64, "vonn"), new[] { "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)" } },
            { Setze(Dser(), 455 + 202 + 174 + 84, "Fraeulein"), new[] { "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)" } },
            { Setze(Dser(), 455 + 202 + 174 + 4, "MMMeier-  "), new[] { "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben", "DBNA022 FMNA endet mit einem unzulässigen Zeichen" } },
            { Setze(Dsra(), 351 + 29, "000070000"), new[] { "DBRA064 Bei KENNF 1 muss Wert FEB-U mit Wert BEB-U identisch sein" } },
            { Setze(Dsko(), 340, "lohn@@muster"), new[] { "DSKO612 EMAIL-EMPFAENGER enthält unzulässige Zeichen" } },
        };

        [Theory]
        [MemberData(nameof(FehlerhafteSaetze))]
        public void FehlerhaftesFeldGibtSeineMeldung(string satz, string[] meldungen)
        {
            Rueckgabe rueckgabe = Pruefe(satz);
            // Assert.Equal on the array compares order too, so the messages must arrive in exactly
            // the listed sequence, e.g. DSER030 before DSER112.
            Assert.Equal(meldungen, rueckgabe.getRueckgabeMeldungen());
            Assert.Equal(2, rueckgabe.getReturnCode());
        }

        // A refund start or end that is not numeric still leaves the protection period read and
        // checked (DBZU starts at 455 + 202 + 180 in the DSER with all blocks).
        [Theory]
        [InlineData(5, "DBZU020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein")]
        [InlineData(13, "DBZU030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein")]
        public void DbzuErstattungszeitraumNichtNumerischPrueftSchutzfrist(int pos, string meldung)
        {
            // 837 is 455 + 202 + 180, the DBZU start, so pos 5 and 13 overwrite the refund begin
            // and end with eight characters that are not all digits. KVAAG is used because DBZU is
            // only in the DSER with all blocks.
            Rueckgabe rueckgabe = Pruefe(Setze(Dser(alleBausteine: true), 837 + pos, "2024AB01"), "KVAAG");
            Assert.Equal(new[] { meldung }, rueckgabe.getRueckgabeMeldungen());
            Assert.Equal(2, rueckgabe.getReturnCode());
        }

        [Fact]
        public void UnbekannteSatzkennungBrichtAb()
        {
            // Only the first four characters are taken as the record id, as the message quoting
            // DSME shows, and an unknown id aborts with code 4 instead of the field-error code 2.
            Rueckgabe rueckgabe = Pruefe("DSMEX");
            Assert.Equal(new[] { "Unerwartete Satzkennung DSME!" }, rueckgabe.getRueckgabeMeldungen());
            Assert.Equal(4, rueckgabe.getReturnCode());
        }

        [Fact]
        public void FalschesVerfahrenImVorlaufsatz()
        {
            // Under AGDEU the otherwise valid DSKO gets only the sender message; the return code
            // is not checked here.
            Assert.Equal(new[] { "DSKO004 KENNUNG unzulässig für diesen Absender (VFMM im VOSZ)" }, Pruefe(Dsko(), "AGDEU").getRueckgabeMeldungen());
        }

        [Fact]
        public void VersionNennenVersionProjektUndIndex()
        {
            Version version = Version.getInstance();
            Assert.Equal("1.8.1", version.getVersion());
            Assert.Equal("EinheitlicheKernpruefungAAG", version.getProject());
            Assert.Equal(13L, version.getCompatibilityIndex());
        }
    }
}

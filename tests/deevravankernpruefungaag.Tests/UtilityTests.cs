/*
 * Checks the static helpers of Utility against fixed inputs: date and time strings, adding days,
 * insurance numbers and their parts, company and sender numbers, name rules and substring cutting.
 * Each theory row gives an input and the exact result the helper must return, so a changed rule
 * shows up as a failing row.
 */
using de.evravan.kernpruefung;
using Xunit;

namespace deevravankernpruefungaag.Tests
{
    /// <summary>
    /// Every test calls a single Utility method directly and holds no state, so the rows are
    /// independent of each other.
    /// </summary>
    public class UtilityTests
    {
        /// <summary>
        /// The 8-character dates are year, month, day: 29 February passes in 2024 but fails in
        /// 2023, month 13 fails, and a blank in the last place fails.
        /// </summary>
        [Theory]
        [InlineData("20240229", true)]
        [InlineData("20230229", false)]
        [InlineData("20241301", false)]
        [InlineData("2024011 ", false)]
        public void DatumLogischRichtig(string datum, bool erwartet) => Assert.Equal(erwartet, Utility.istDatumLogischRichtig(datum));

        /// <summary>
        /// The times are hours, minutes and seconds: 23:59:59 is the upper limit, and hour 24 or
        /// minute 60 is rejected.
        /// </summary>
        [Theory]
        [InlineData("235959", true)]
        [InlineData("240000", false)]
        [InlineData("126000", false)]
        public void ZeitLogischRichtig(string zeit, bool erwartet) => Assert.Equal(erwartet, Utility.istZeitLogischRichtig(zeit));

        /// <summary>
        /// Adding one day to 29 February 2024 must roll over into March rather than produce day 30.
        /// </summary>
        [Fact]
        public void AddTageUeberMonatsende() => Assert.Equal("20240301", Utility.addTage("20240229", 1));

        /// <summary>
        /// The first two rows differ only in the last digit, so that digit is the one checked
        /// against the rest.
        /// </summary>
        [Theory]
        [InlineData("65170839J003", true)]
        [InlineData("65170839J004", false)]
        [InlineData("12150380M008", true)]
        public void PruefzifferDerVersicherungsnummer(string vsnr, bool erwartet) => Assert.Equal(erwartet, Utility.istGueltigePruefzifferEinerVersicherungsnummer(vsnr));

        /// <summary>
        /// Day parts above 31, such as 47, and day 00 are accepted here, while 96 and 97 are
        /// rejected, and 31 in month 04 fails.
        /// </summary>
        [Theory]
        [InlineData("150380", true)]
        [InlineData("310480", false)]
        [InlineData("470380", true)]
        [InlineData("000080", true)]
        [InlineData("960380", false)]
        [InlineData("970080", false)]
        public void GeburtsdatumDerVersicherungsnummer(string datum, bool erwartet) => Assert.Equal(erwartet, Utility.istGeburtsdatumDerVersicherungsnummerGueltig(datum));

        /// <summary>
        /// Each row sets two flags: "12" is an allowed area number but not an interim one, "40" is
        /// neither, and "85" is both.
        /// </summary>
        [Theory]
        [InlineData("12", true, false)]
        [InlineData("40", false, false)]
        [InlineData("85", true, true)]
        public void Bereichsnummern(string bereich, bool zulaessig, bool interim)
        {
            Assert.Equal(zulaessig, Utility.istBereichsnummerEinerVersicherungsnummer(bereich));
            Assert.Equal(interim, Utility.istBereichEinerInterimsversicherungsnummer(bereich));
        }

        /// <summary>
        /// The first two numbers differ only in the last digit and both pass, while a last digit of
        /// 2 fails; a 7-digit input fails on its length alone.
        /// </summary>
        [Theory]
        [InlineData("12345671", true)]
        [InlineData("12345676", true)]
        [InlineData("12345672", false)]
        [InlineData("10512340", false)]
        [InlineData("1234567", false)]
        public void BetriebsnummerPlausibel(string bbnr, bool erwartet) => Assert.Equal(erwartet, Utility.istBBNRPlausibel(bbnr));

        [Theory]
        [InlineData("A1234564", true)]
        [InlineData("A1234565", false)]
        public void AbsendernummerPlausibel(string absn, bool erwartet) => Assert.Equal(erwartet, Utility.istAbsendernummerPlausibel(absn));

        /// <summary>
        /// Only the first three characters count: "Aaab" starts with A three times regardless of
        /// case, and dots are not letters.
        /// </summary>
        [Theory]
        [InlineData("Aaab", true)]
        [InlineData("Aab", false)]
        [InlineData("...", false)]
        public void BeginntMit3GleichenBuchstaben(string name, bool erwartet) => Assert.Equal(erwartet, Utility.beginntMit3GleichenBuchstaben(name));

        /// <summary>
        /// Only characters from the passed set " -'." count when doubled, so "--" matches and a
        /// doubled letter "ii" does not.
        /// </summary>
        [Theory]
        [InlineData("Meier--Schulz", true)]
        [InlineData("Meier-Schulz", false)]
        [InlineData("Meiier", false)]
        public void GleicheSonderzeichenAufeinander(string name, bool erwartet) => Assert.Equal(erwartet, Utility.gleicheZeichenFolgenMehrfachAufeinander(name, " -'."));

        [Theory]
        [InlineData("St. Anna", true)]
        [InlineData("5. Graf", false)]
        [InlineData(".Anna", false)]
        public void VorJedemPunktBuchstabe(string name, bool erwartet) => Assert.Equal(erwartet, Utility.istVorJedemPunktBuchstabe(name));

        /// <summary>
        /// A blank on either side of the hyphen is enough to match.
        /// </summary>
        [Theory]
        [InlineData("Meier-Schulz", false)]
        [InlineData("Meier -Schulz", true)]
        [InlineData("Meier- Schulz", true)]
        public void LeerzeichenAmBindestrich(string name, bool erwartet) => Assert.Equal(erwartet, Utility.istVorOderNachEinenBindestrichEinLeerzeichen(name));

        /// <summary>
        /// The same accented letter counts as a letter only when special letters are allowed, and a
        /// hyphen is never one.
        /// </summary>
        [Theory]
        [InlineData('é', true, true)]
        [InlineData('é', false, false)]
        [InlineData('-', true, false)]
        public void Buchstabe(char zeichen, bool mitSonderbuchstaben, bool erwartet) => Assert.Equal(erwartet, Utility.istBuchstabe(zeichen, mitSonderbuchstaben));

        /// <summary>
        /// The strict cutter fails when the range runs past the text, while the lenient one clips
        /// it: starting at offset 2 of "DSER" (zero-based E) yields "ER".
        /// </summary>
        [Fact]
        public void SubstringHinterDemSatzendeWirftLaengenfehler()
        {
            Assert.Throws<DatenlaengeNichtErwartetException>(() => Utility.getSubstring("DSER", 2, 5));
            Assert.Equal("ER", Utility.getSubstringSoweitMoeglich("DSER", 2, 9));
        }
    }
}

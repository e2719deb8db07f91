/*
 * Unit tests of single pieces of the DEUEV core check, each called directly without a full check
 * run. They cover the DBKV and DBUV block parsers, the check digit of the insurance number, the
 * company-number check and the loading of the value lists.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.parser.baustein;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using Xunit;

namespace dedraremexobtalixkernpruefungdeu.Tests
{
	public class EinzelregelnTests
	{
		// Each DBKV field gets its own marker; the parser must hand each marker to the field
		// that the enum order names (KENNUNG..RESERVE4 in that order).
		[Fact]
		public void DbkvParserLiestFelderInDeklarationsreihenfolge()
		{
			// Sixteen boundaries give fifteen fields. Field i runs from boundary i up to boundary
			// i+1, so the last field spans 97 to 150 and the record is 150 characters long.
			int[] grenzen = { 0, 4, 5, 7, 9, 17, 25, 33, 41, 68, 72, 73, 81, 89, 97, 150 };
			Satz satz = new Satz(150);
			for (int i = 0; i < grenzen.Length - 1; i++)
			{
				// Field i is filled with the letter 'A'+i repeated to its width. For example,
				// field 0 gets AAAA at 0..3 and field 1 a single B at 4.
				satz.Setze(grenzen[i], new string((char)('A' + i), grenzen[i + 1] - grenzen[i]));
			}
			Baustein baustein = new BausteinParserDBKV().parse(satz.ToString());
			FeldNameDBKV[] namen = FeldNameDBKV.values();
			// If the enum gains or loses a name, the boundaries no longer match it and the test
			// fails here before any value is compared.
			Assert.Equal(grenzen.Length - 1, namen.Length);
			for (int i = 0; i < namen.Length; i++)
			{
				// A field read at a shifted offset or with the wrong width would hold the wrong
				// letter or a mix of letters, so this pins both position and width.
				Assert.Equal(new string((char)('A' + i), grenzen[i + 1] - grenzen[i]), baustein.getFeld(namen[i]).getValue());
			}
		}

		[Fact]
		public void DbuvParserLiestKennung()
		{
			Baustein baustein = new BausteinParserDBUV().parse(new Satz(20).Setze(0, "DBUV0").ToString());
			Assert.Equal("DBUV", baustein.getFeld(FeldNameDBUV.KENNUNG).getValue());
		}

		[Theory]
		[InlineData("65170839J003", 3)]
		[InlineData("12030378M001", 1)]
		[InlineData("15070649C103", 3)]
		public void PruefzifferDerVersicherungsnummer(string vsnr, int pruefziffer)
		{
			Assert.Equal(pruefziffer, Pruefziffer.berechnePruefzifferDerVersicherungsnummer(vsnr));
		}

		/// <summary>
		/// The rows differ only in the last digit, a missing eighth digit or a trailing letter, so
		/// each one checks a single reason for rejection.
		/// </summary>
		[Theory]
		[InlineData("12345671", true)]
		[InlineData("12345670", false)]
		[InlineData("1234567", false)]
		[InlineData("1234567A", false)]
		public void Betriebsnummer(string bbnr, bool gueltig)
		{
			Assert.Equal(gueltig, new PruefungBetriebsnummer(new Feld(bbnr)).pruefe());
		}

		[Fact]
		public void AlleWertelistenWerdenGeladen()
		{
			// The lists are loaded into the singleton first. Every list type and map type must
			// then come back non-empty, with the type's name as the failure message.
			WertelistenVerwaltungDeuev.getInstance().ladeListen();
			foreach (ListenTypDeuev typ in ListenTypDeuev.values())
			{
				Assert.False(WertelistenVerwaltungDeuev.getInstance().getWerteliste(typ).isEmpty(), typ.name());
			}
			foreach (MapTypDeuev typ in MapTypDeuev.values())
			{
				Assert.False(WertelistenVerwaltungDeuev.getInstance().getMap(typ).isEmpty(), typ.name());
			}
			// Beyond being non-empty, the nationality list must contain this one known entry.
			Assert.True(WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.STAATSANGEHOERIGKEITEN).contains("000"));
		}
	}
}

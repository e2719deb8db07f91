/*
 * Fixed-width DEUEV records are built with Satz at the offsets of each record kind and joined with
 * their data blocks. They are passed with a VOSZ header to KernpruefungAufrufImpl.pruefe, and the
 * tests assert its return code and messages. Each builder creates a new Satz, so a case can change
 * one offset with Setze without affecting other cases. Theory rows pair a changed record with a
 * procedure code and the error block expected. A few tests call KernpruefungDeuev directly with
 * EingabeDaten to see per-record results and the version query's answer.
 */
using de.draremex.obtalix.kernpruefung.adapter.impl;
using de.draremex.obtalix.kernpruefung.aufruf;
using de.draremex.obtalix.kernpruefung.deuev.aufruf;
using kernpruefung;
using Xunit;
using Xunit.Abstractions;

namespace dedraremexobtalixkernpruefungdeu.Tests
{
	public class KernpruefungTests
	{
		/// <summary>
		/// Each check's return code and messages are written here, so a failing case shows what the
		/// check reported.
		/// </summary>
		private readonly ITestOutputHelper output;

		public KernpruefungTests(ITestOutputHelper output)
		{
			this.output = output;
		}

		/// <summary>
		/// Company numbers made once from seven digits by Satz.Betriebsnummer. They serve as sender
		/// and receiver in every header builder below.
		/// </summary>
		private static readonly string ABSENDER = Satz.Betriebsnummer("1234567");
		private static readonly string EMPFAENGER = Satz.Betriebsnummer("9876543");

		/// <summary>
		/// A 541-character company master record with procedure BTRAG at offset 4 and reason 11 at
		/// offset 104. The error rows override single offsets of it, such as 9 for the sender and
		/// 104 for the reason.
		/// </summary>
		internal static Satz Dsbd()
		{
			return new Satz(541).Setze(0, "DSBD").Setze(4, "BTRAG").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "01")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(63, ABSENDER).Setze(104, "11")
				.Setze(111, "Muster GmbH").Setze(201, "10115").Setze(211, "Berlin").Setze(245, "Hauptstrasse").Setze(278, "1")
				.Setze(307, "A").Setze(534, "N").Setze(535, "N");
		}

		internal static Satz Dbna()
		{
			return new Satz(125).Setze(0, "DBNA").Setze(4, "Mustermann").Setze(34, "Erika");
		}

		internal static Satz Dbgb()
		{
			return new Satz(117).Setze(0, "DBGB").Setze(4, "Mustermann").Setze(74, "19800101").Setze(82, "W").Setze(83, "Berlin");
		}

		internal static Satz Dban()
		{
			return new Satz(133).Setze(0, "DBAN").Setze(4, "D").Setze(7, "10115").Setze(17, "Berlin").Setze(51, "Hauptstrasse").Setze(84, "1");
		}

		/// <summary>
		/// This record carries JJJ at offset 171. DsvvOhneFehler appends name, birth and address
		/// blocks to it, and the row that drops the address block expects DBFEDSME933.
		/// </summary>
		internal static Satz Dsvv()
		{
			return new Satz(200).Setze(0, "DSVV").Setze(4, "DEUEV").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "01")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(75, "0").Setze(171, "JJJ");
		}

		internal static Satz Dsko()
		{
			return new Satz(415).Setze(0, "DSKO").Setze(4, "DEUEV").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "03")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(93, "Muster GmbH").Setze(183, "10115").Setze(193, "Berlin")
				.Setze(269, "M").Setze(270, "Max Muster").Setze(300, "030 123456").Setze(340, "lohn@muster.de");
		}

		/// <summary>
		/// Uses the insurance number whose check digit 3 the single-rule theory also confirms;
		/// DsaeOhneFehler follows it with a Dbaz block.
		/// </summary>
		internal static Satz Dsae()
		{
			return new Satz(190).Setze(0, "DSAE").Setze(4, "DEUEV").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "02")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(63, "65170839J003").Setze(75, "0B").Setze(77, ABSENDER)
				.Setze(170, "J").Setze(171, "N");
		}

		/// <summary>
		/// The period runs from 1 January to 31 March of the year before the current one, so its
		/// dates lie in the past whenever the tests run.
		/// </summary>
		internal static Satz Dbaz()
		{
			int jahr = System.DateTime.Now.Year - 1;
			return new Satz(23).Setze(0, "DBAZ").Setze(4, "J").Setze(5, "41").Setze(7, jahr + "0101").Setze(15, jahr + "0331");
		}

		/// <summary>
		/// Person group 101 sits at offset 162 and reason 30 at offset 165. The rows change these
		/// offsets, along with 77 and 359, to reach other rules.
		/// </summary>
		internal static Satz Dsme()
		{
			return new Satz(559).Setze(0, "DSME").Setze(4, "DEUEV").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "02")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(63, "12030378M001").Setze(77, ABSENDER).Setze(112, EMPFAENGER)
				.Setze(162, "101").Setze(165, "30").Setze(167, "000").Setze(170, "JJNNNNNNNN").Setze(183, "N").Setze(185, "N").Setze(188, "N")
				.Setze(190, new string('0', 20)).Setze(212, "1234567").Setze(359, "N");
		}

		/// <summary>
		/// The period begins on 1 January of the current year and ends one month before today, both
		/// formatted as yyyyMMdd.
		/// </summary>
		internal static Satz Dbme()
		{
			string beginn = System.DateTime.Now.Year + "0101";
			string ende = System.DateTime.Now.AddMonths(-1).ToString("yyyyMMdd");
			return new Satz(147).Setze(0, "DBME").Setze(4, "N").Setze(5, "0").Setze(6, beginn).Setze(14, ende).Setze(22, "00")
				.Setze(24, "E").Setze(25, "000000").Setze(31, "1111").Setze(35, "123456789").Setze(44, "W").Setze(45, "N").Setze(46, "0");
		}

		/// <summary>
		/// Runs the full check on the joined record text and the VOSZ header. It logs the return
		/// code and all messages joined by " | ", then returns the result for the caller to assert
		/// on.
		/// </summary>
		private Rueckgabe Pruefe(string satz, string vosz)
		{
			Rueckgabe r = new KernpruefungAufrufImpl().pruefe(satz, vosz);
			output.WriteLine(r.getReturnCode() + " " + string.Join(" | ", r.getRueckgabeMeldungen()));
			return r;
		}

		[Fact]
		public void DsbdOhneFehler()
		{
			// A clean company master record must give code 0 and no message at all.
			Rueckgabe r = Pruefe(Dsbd().ToString(), Satz.Vosz("AGDEU", "01"));
			Assert.Equal(0, r.getReturnCode());
			Assert.Empty(r.getRueckgabeMeldungen());
		}
	

		[Fact]
		public void DsvvOhneFehler()
		{
			// Adding a Satz to a string calls its ToString, so the header and its blocks form one
			// record text.
			Rueckgabe r = Pruefe(Dsvv().ToString() + Dbna() + Dbgb() + Dban(), Satz.Vosz("AGTRV", "01"));
			Assert.Equal(0, r.getReturnCode());
		}
	

		[Fact]
		public void DskoOhneFehler()
		{
			Assert.Equal(0, Pruefe(Dsko().ToString(), Satz.Vosz("AGDEU", "01")).getReturnCode());
		}

		[Fact]
		public void DsaeOhneFehler()
		{
			Assert.Equal(0, Pruefe(Dsae().ToString() + Dbaz(), Satz.Vosz("DSTBF", "01")).getReturnCode());
		}

		/// <summary>
		/// Each row holds the record text, the procedure code passed into the VOSZ, and the
		/// error-block prefix expected among the messages. The expression-bodied property builds
		/// new records on every read.
		/// </summary>
		public static TheoryData<string, string, string> FehlerhafteSaetze => new TheoryData<string, string, string>
		{
			// wrong check digit of the sender's company number
			{ Dsbd().Setze(9, "12345670").ToString(), "AGDEU", "DBFEDSBD020" },
			// reason 01 is not allowed with procedure BTRAG
			{ Dsbd().Setze(104, "01").ToString(), "AGDEU", "DBFEDSBD206" },
			// switch MMAN = J but the address block is missing
			{ Dsvv().ToString() + Dbna() + Dbgb(), "AGTRV", "DBFEDSME933" },
			// family name begins with three equal letters
			{ Dsvv().ToString() + Dbna().Setze(4, "MMMuster") + Dbgb() + Dban(), "AGTRV", "DBFEDBNA011" },
			// company name missing in the company master record
			{ Dsko().Setze(93, new string(' ', 30)).ToString(), "AGDEU", "DBFEDSKO500" },
			// e-mail address without domain
			{ Dsko().Setze(340, "lohn@muster       ").ToString(), "AGDEU", "DBFEDSKO612" },
			// wrong check digit of the insurance number
			{ Dsae().Setze(63, "65170839J004").ToString() + Dbaz(), "DSTBF", "DBFEDSAE088" },
			// report of an employment end without the name block that the switch announces
			{ Dsme().ToString() + Dbme(), "AGDEU", "DBFEDSME931" },
			// end of the period before its beginning
			{ Dsme().ToString() + Dbme().Setze(14, "20000101") + Dbna(), "AGDEU", "DBFEDBME056" },
			// registration with known insurance number must not carry an address block
			{ Dsme().Setze(165, "10").Setze(173, "J").ToString() + Dbme().Setze(14, "00000000") + Dbna() + Dban(), "AGDEU", "DBFEDSME248" },
			// contribution group not numeric
			{ Dsme().ToString() + Dbme().Setze(31, "1A11") + Dbna(), "AGDEU", "DBFEDBME110" },
			// rehabilitation person group with a receiver number of only two characters
			{ Dsme().Setze(162, "107").Setze(77, "12             ").ToString() + Dbme() + Dbna(), "AGDEU", "DBFEDSME245" },
			// stock error block with a count of 0 is only its fixed 20 characters: the count is reported
			{ Dsme().Setze(359, "J").ToString() + Dbme() + Dbna() + "DBBF0" + new string(' ', 15), "AGDEU", "DBFEDBBF010" },
		};

		[Theory]
		[MemberData(nameof(FehlerhafteSaetze))]
		public void FehlerhafterSatzGibtFehlerbaustein(string satz, string vfmm, string fehlerbaustein)
		{
			Rueckgabe r = Pruefe(satz, Satz.Vosz(vfmm, "01"));
			// Besides return code 2, a message must start with the expected block and be exactly
			// 76 characters long, so a right prefix with a wrong length fails.
			Assert.Equal(2, r.getReturnCode());
			Assert.Contains(r.getRueckgabeMeldungen(), m => m.StartsWith(fehlerbaustein) && m.Length == 76);
		}

		/// <summary>
		/// Used by the legal-area rows, where the same 1998 period gives the opposite outcome with
		/// this number than with the default sender number.
		/// </summary>
		private static readonly string BBNR_OST = Satz.Betriebsnummer("0123456");

		/// <summary>
		/// A 220-character block holding only the flag at offset 4; the miners' and seamen's rows
		/// vary this flag and the employer number.
		/// </summary>
		private static Satz Dbks(string kennzeichen)
		{
			return new Satz(220).Setze(0, "DBKS").Setze(4, kennzeichen);
		}

		/// <summary>
		/// The town at offset 104 is what the rows vary. They set J at offset 534 of Dsbd before
		/// appending this block.
		/// </summary>
		private static Satz Dbka(string ort)
		{
			return new Satz(208).Setze(0, "DBKA").Setze(4, "Muster GmbH").Setze(94, "10115").Setze(104, ort).Setze(138, "Hauptstrasse").Setze(171, "1");
		}

		// Rules that depend on the sender, the employer or the person group: the error block is
		// reported (true) or not (false).
		public static TheoryData<string, string, string, bool> Regeln => new TheoryData<string, string, string, bool>
		{
			// kind of period by sender: employment agency 40-46, municipalities 41/46, health insurers 51/52/54
			{ Dsae().ToString() + Dbaz().Setze(5, "51"), "BATRV", "DBFEDBAZ026", true },
			{ Dsae().ToString() + Dbaz(), "BATRV", "DBFEDBAZ026", false },
			{ Dsae().ToString() + Dbaz().Setze(5, "40"), "KTTRV", "DBFEDBAZ027", true },
			{ Dsae().ToString() + Dbaz(), "KTTRV", "DBFEDBAZ027", false },
			{ Dsae().ToString() + Dbaz(), "KVTRV", "DBFEDBAZ028", true },
			{ Dsae().ToString() + Dbaz().Setze(5, "51"), "KVTRV", "DBFEDBAZ028", false },
			// miners' and seamen's flag by the employer's company number
			{ Dsme().Setze(77, Satz.Betriebsnummer("9801234")).Setze(176, "J").ToString() + Dbme() + Dbna() + Dbks("S"), "AGDEU", "DBFEDBKS012", true },
			{ Dsme().Setze(77, Satz.Betriebsnummer("9801234")).Setze(176, "J").ToString() + Dbme() + Dbna() + Dbks("K"), "AGDEU", "DBFEDBKS012", false },
			{ Dsme().Setze(77, Satz.Betriebsnummer("9901234")).Setze(176, "J").ToString() + Dbme() + Dbna() + Dbks("K"), "AGDEU", "DBFEDBKS014", true },
			// transition-zone flag: N/J no longer, 1/2 not for apprentices
			{ Dsme().ToString() + Dbme().Setze(5, "N") + Dbna(), "AGDEU", "DBFEDBME022", true },
			{ Dsme().ToString() + Dbme() + Dbna(), "AGDEU", "DBFEDBME022", false },
			{ Dsme().Setze(162, "102").ToString() + Dbme().Setze(5, "1") + Dbna(), "AGDEU", "DBFEDBME024", true },
			{ Dsme().ToString() + Dbme().Setze(5, "1") + Dbna(), "AGDEU", "DBFEDBME024", false },
			// legal-area flag before 1999 by the employer's company number; east for service periods from 03.10.1990
			{ Dsme().Setze(77, BBNR_OST).ToString() + Dbme().Setze(6, "19980101").Setze(14, "19981231") + Dbna(), "AGDEU", "DBFEDBME162", true },
			{ Dsme().Setze(77, BBNR_OST).ToString() + Dbme().Setze(6, "19990101").Setze(14, "19991231") + Dbna(), "AGDEU", "DBFEDBME162", false },
			{ Dsme().ToString() + Dbme().Setze(6, "19980101").Setze(14, "19981231").Setze(44, "O") + Dbna(), "AGDEU", "DBFEDBME164", true },
			{ Dsme().Setze(77, BBNR_OST).ToString() + Dbme().Setze(6, "19980101").Setze(14, "19981231").Setze(44, "O") + Dbna(), "AGDEU", "DBFEDBME164", false },
			{ Dsme().Setze(162, "301").Setze(77, "32349289").ToString() + Dbme().Setze(6, "19900101").Setze(14, "19900630").Setze(44, "O") + Dbna(), "BWTRV", "DBFEDBME167", true },
			{ Dsme().Setze(162, "301").Setze(77, "32349289").ToString() + Dbme().Setze(6, "19901003").Setze(14, "19901231").Setze(44, "O") + Dbna(), "BWTRV", "DBFEDBME167", false },
			// pay above the annual contribution ceiling of the year (the tables hold annual figures)
			{ Dsme().Setze(165, "50").ToString() + Dbme().Setze(6, "20250101").Setze(14, "20251231").Setze(25, "030000") + Dbna(), "AGDEU", "DBFEDBME096", false },
			{ Dsme().Setze(165, "50").ToString() + Dbme().Setze(6, "20250101").Setze(14, "20251231").Setze(25, "099000") + Dbna(), "AGDEU", "DBFEDBME096", true },
			// town of the contact address: letters, blanks and the listed characters, no digits
			{ Dsbd().Setze(534, "J").ToString() + Dbka("Bad Homburg"), "AGDEU", "DBFEDBKA130", false },
			{ Dsbd().Setze(534, "J").ToString() + Dbka("Homburg 1"), "AGDEU", "DBFEDBKA130", true },
			// contribution group of three characters in a period before April 2007: reported, not aborted
			{ Dsme().ToString() + Dbme().Setze(6, "20060101").Setze(14, "20061231").Setze(31, "111 ") + Dbna(), "AGDEU", "DBFEDBME110", true },
			// person group 301 from February to December 2006 allows only 0010, 0100 or 0110
			{ Dsme().Setze(162, "301").Setze(77, "32349289").ToString() + Dbme().Setze(6, "20060301").Setze(14, "20061031") + Dbna(), "BWTRV", "DBFEDBME117", true },
			{ Dsme().Setze(162, "301").Setze(77, "32349289").ToString() + Dbme().Setze(6, "20060301").Setze(14, "20061031").Setze(31, "0110") + Dbna(), "BWTRV", "DBFEDBME117", false },
		};

		[Theory]
		[MemberData(nameof(Regeln))]
		public void RegelMeldetFehlerbaustein(string satz, string vfmm, string fehlerbaustein, bool gemeldet)
		{
			Rueckgabe r = Pruefe(satz, Satz.Vosz(vfmm, "01"));
			// The return code is not asserted here, only whether any message starts with the
			// block. The false rows therefore prove the block is absent.
			Assert.Equal(gemeldet, System.Array.Exists(r.getRueckgabeMeldungen(), m => m.StartsWith(fehlerbaustein)));
		}

		[Theory]
		[InlineData("DSBD", "AGDEU", 104, 4)]   // header too short
		[InlineData("XXXX", "AGDEU", 105, 4)]   // unknown record kind
		[InlineData("DSKO", "AGDEU", 105, 4)]   // procedure of the record (VF) not DEUEV
		public void UnzulaessigerAufruf(string kennung, string vfmm, int voszLaenge, int returnCode)
		{
			// DSKO gets procedure BTRAG at offset 4, XXXX replaces the kind of a Dsko record, and
			// any other key uses an unchanged Dsbd.
			string satz = kennung == "DSKO" ? Dsko().Setze(4, "BTRAG").ToString() : kennung == "XXXX" ? Dsko().Setze(0, "XXXX").ToString() : Dsbd().ToString();
			string vosz = Satz.Vosz(vfmm, "01").Substring(0, voszLaenge);
			Rueckgabe r = Pruefe(satz, vosz);
			// A header cut to 104 characters yields code 2 and only the VOSZ length message
			// instead of the row's code. With the full 105 characters, the row's code 4 is
			// expected.
			Assert.Equal(voszLaenge == 105 ? returnCode : 2, r.getReturnCode());
			if (voszLaenge != 105)
			{
				Assert.Equal(new[] { "VOSZv99 L\u00e4nge VOSZ falsch" }, r.getRueckgabeMeldungen());
			}
		}
	

		[Fact]
		public void VersionsabfrageLiefertMetadaten()
		{
			// The query text stands as the record and VERNR as the procedure. Code 0 shows only
			// that the call is accepted; the answer's content is read through KernpruefungDeuev
			// below.
			Assert.Equal(0, Pruefe("VNIFVERNR", Satz.Vosz("VERNR", "01")).getReturnCode());
			EingabeDaten eingabe = Eingabe("VERNR", "VNIFVERNR");
			// The lower-level check returns a java.util.List with one result per record, and its
			// return codes are four-character text.
			DatensatzPruefungErgebnis ergebnis = (DatensatzPruefungErgebnis)new KernpruefungDeuev().pruefe(eingabe).get(0);
			Assert.Equal("0000", ergebnis.getReturnCode());
			Assert.StartsWith("VNIFVERNR03.003", ergebnis.getDatensatz());
			Assert.Contains("20160701", ergebnis.getDatensatz());
			Assert.Contains("DEUEV", ergebnis.getDatensatz());
		}

		[Fact]
		public void VersionsabfrageLiefert160StelligeMetadaten()
		{
			DatensatzPruefungErgebnis ergebnis = (DatensatzPruefungErgebnis)new KernpruefungDeuev().pruefe(Eingabe("VERNR", "VNIFVERNR")).get(0);
			// The answer is the query text followed by exactly 160 characters: 9 + 160 = 169.
			Assert.Equal("VNIFVERNR".Length + 160, ergebnis.getDatensatz().Length);
		}

		[Fact]
		public void DsbdMitFremdemVerfahrensmerkmalIstUnzulaessig()
		{
			// Putting DEUEV at offset 4 in place of BTRAG makes the call give 4 rather than the 2
			// of an error report.
			Assert.Equal(4, Pruefe(Dsbd().Setze(4, "DEUEV").ToString(), Satz.Vosz("AGDEU", "01")).getReturnCode());
		}

		[Fact]
		public void MehrereSaetzeInEinemAufruf()
		{
			// Three records go into one call: a clean Dsbd, a Dsko without a company name, and an
			// unknown XXXX kind. The indexes below check that the results come back in input
			// order.
			EingabeDaten eingabe = Eingabe("AGDEU", Dsbd().ToString(), Dsko().Setze(93, new string(' ', 30)).ToString(), "XXXX");
			java.util.List ergebnisse = new KernpruefungDeuev().pruefe(eingabe);
			Assert.Equal(3, ergebnisse.size());
			Assert.Equal("0000", ((DatensatzPruefungErgebnis)ergebnisse.get(0)).getReturnCode());
			// For the second record, the error block appears inside its returned record text,
			// while the unknown record ends with its own code.
			Assert.Equal("1000", ((DatensatzPruefungErgebnis)ergebnisse.get(1)).getReturnCode());
			Assert.Contains("DBFEDSKO500", ((DatensatzPruefungErgebnis)ergebnisse.get(1)).getDatensatz());
			Assert.Equal("1002", ((DatensatzPruefungErgebnis)ergebnisse.get(2)).getReturnCode());
		}

		/// <summary>
		/// Builds the input the lower-level check takes. It holds the records as a Java list, the
		/// procedure code, version 01, today as yyyyMMdd, and the time as HHmmss followed by six
		/// zeros.
		/// </summary>
		private static EingabeDaten Eingabe(string vfmm, params string[] saetze)
		{
			EingabeDaten eingabe = new EingabeDaten();
			eingabe.setDatensaetze(java.util.Arrays.asList(saetze));
			eingabe.setOperationscode(vfmm);
			eingabe.setVersion("01");
			eingabe.setVerarbeitungsDatum(System.DateTime.Now.ToString("yyyyMMdd"));
			eingabe.setZeitangaben(System.DateTime.Now.ToString("HHmmss") + "000000");
			return eingabe;
		}
	

		[Fact]
		public void DsmeAnmeldungOhneFehler()
		{
			// registration (reason 10) with a known insurance number: no address block needed
			string dsme = Dsme().Setze(165, "10").ToString();
			// The end at offset 14 is zeroed, as in the DBFEDSME248 row, where this same
			// registration gets an address block added.
			Rueckgabe r = Pruefe(dsme + Dbme().Setze(14, "00000000") + Dbna(), Satz.Vosz("AGDEU", "01"));
			Assert.Equal(0, r.getReturnCode());
		}

		[Fact]
		public void DsmeOhneFehler()
		{
			// The unchanged builders form the passing base that the DSME and DBME error rows start
			// from.
			Rueckgabe r = Pruefe(Dsme().ToString() + Dbme() + Dbna(), Satz.Vosz("AGDEU", "01"));
			Assert.Equal(0, r.getReturnCode());
		}
	}
}

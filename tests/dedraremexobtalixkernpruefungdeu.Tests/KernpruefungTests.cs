using de.draremex.obtalix.kernpruefung.adapter.impl;
using kernpruefung;
using Xunit;
using Xunit.Abstractions;

namespace dedraremexobtalixkernpruefungdeu.Tests
{
	public class KernpruefungTests
	{
		private readonly ITestOutputHelper output;

		public KernpruefungTests(ITestOutputHelper output)
		{
			this.output = output;
		}

		private static readonly string ABSENDER = Satz.Betriebsnummer("1234567");
		private static readonly string EMPFAENGER = Satz.Betriebsnummer("9876543");

		internal static Satz Dsbd()
		{
			return new Satz(541).Setze(0, "DSBD").Setze(4, "BTRAG").Setze(9, ABSENDER).Setze(24, EMPFAENGER).Setze(39, "01")
				.Setze(41, Satz.Erstellt(1)).Setze(61, "0").Setze(62, "0").Setze(63, ABSENDER).Setze(104, "11")
				.Setze(111, "Muster GmbH").Setze(201, "10115").Setze(211, "Berlin").Setze(245, "Hauptstrasse").Setze(278, "1")
				.Setze(307, "A").Setze(534, "N").Setze(535, "N");
		}

		private Rueckgabe Pruefe(string satz, string vosz)
		{
			Rueckgabe r = new KernpruefungAufrufImpl().pruefe(satz, vosz);
			output.WriteLine(r.getReturnCode() + " " + string.Join(" | ", r.getRueckgabeMeldungen()));
			return r;
		}

		[Fact]
		public void DsbdOhneFehler()
		{
			Rueckgabe r = Pruefe(Dsbd().ToString(), Satz.Vosz("AGDEU", "01"));
			Assert.Equal(0, r.getReturnCode());
			Assert.Empty(r.getRueckgabeMeldungen());
		}
	}
}

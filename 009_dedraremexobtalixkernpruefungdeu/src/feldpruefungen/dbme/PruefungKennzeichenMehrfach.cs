#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using System.Runtime.CompilerServices;
	using Arrays = java.util.Arrays;
	using List = java.util.List;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using PruefungGleicherString = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;

	/// <summary>
	/// Checks the multiple-employment flag: it must be filled and "J" or "N", with narrower rules
	/// depending on vfmm and the DSME reporting reason.
	/// </summary>
	public class PruefungKennzeichenMehrfach : AbstractFeldPruefung
	{
		private static readonly List ZULAESSIGE_WERTE = Arrays.asList("J", "N");

		private static readonly List VFMM_N = Arrays.asList("BWTRV", "BZTRV");

		private static readonly List GD_UV = Arrays.asList("92");

		private string vfmm;

		private Baustein bausteinDsme;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="feld"> der zu prüfende Wert. In der DEU-EV steht dort das Feld DFZ </param>
		public PruefungKennzeichenMehrfach(Feld feld, Baustein bausteinDsme, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
			this.bausteinDsme = bausteinDsme;
		}

		/// <seealso cref="AbstractFeldPruefung.initialisierePruefungen()"/>
		public override void initialisierePruefungen()
		{
			// Both the empty check and the list check report DBME170, so an empty value can raise the
			// same error number twice.
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBME.DBME170));

			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBME.DBME170));

			// For the vfmm values BWTRV and BZTRV only "N" is allowed, and a "J" raises DBME172
			// besides passing the DBME170 check.
			if (VFMM_N.contains(vfmm))
			{
				// Index 1 of ZULAESSIGE_WERTE is "N"; reordering that list changes this rule and
				// the one for DBME173.
				pruefungInList = new PruefungInList(Arrays.asList((string)ZULAESSIGE_WERTE.get(1)), getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBME.DBME172));
			}

			// bausteinDsme is dereferenced without a null check, so this check needs a DSME block,
			// unlike PruefungKennzStorno.
			Feld gd = bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND);
			// Reporting reason 92 requires the flag to be "N".
			if (isPruefbar(FehlerNummerDBME.DBME173, gd) && GD_UV.contains(gd.getTrimmedValue()))
			{
				PruefungGleicherString pruefungGleicherString = new PruefungGleicherString(getFeld(), (string)ZULAESSIGE_WERTE.get(1));
				addPruefungBausteinUebergreifend(pruefungGleicherString, new Fehler(FehlerNummerDBME.DBME173));
			}
		}
	}

}

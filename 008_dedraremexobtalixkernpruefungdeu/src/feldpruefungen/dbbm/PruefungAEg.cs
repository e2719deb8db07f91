using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using PruefungGleicherString = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDBBM = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM;
	using FeldNameDBBM = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	/// <summary>
	/// Prüfung im Feld Entgelt. </summary>
	public class PruefungAEg : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		// Das Feld muss den Wert '000000' haben, wenn der
		// Abgabegrund einer der Werte 10 bis 13 ist oder die
		// Personengruppe den Wert 110 bzw. 190 enthält.
		private static readonly IList<string> GD_LIST = new List<string> {"10", "11", "12", "13"};
		private static readonly IList<string> PERSGR_LIST = new List<string> {"110", "190"};

		/// <summary>
		/// Reason for submission, from the DSME block, used with the person group to decide whether
		/// the amount must be zero.
		/// </summary>
		private Feld<FeldNameDSME> feldGd;
		private Feld<FeldNameDSME> feldPersgr;

		/// <param name="feld">
		///            das eigentliche Feld </param>
		/// <param name="feldGd">
		///            das feldGd </param>
		/// <param name="feldPersgr">
		///            das andere Feld </param>
		public PruefungAEg(Feld<FeldNameDBBM> feld, Feld<FeldNameDSME> feldGd, Feld<FeldNameDSME> feldPersgr) : base(feld)
		{
			this.feldGd = feldGd;
			this.feldPersgr = feldPersgr;
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn der Wert ungültig ist </exception>
		public override void initialisierePruefungen()
		{
			// Empty pay amounts skip the numeric check, so blank is accepted here and only the
			// cross-block rule can reject it.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungNumerisch pruefung = new PruefungNumerisch(getFeld());
				addPruefung(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apj));
			}
		}

		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"/>
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// The zero rule is registered only if isPruefbar allows apk for all three fields.
			if (isPruefbar(FehlerNummerDBBM.apk, getFeld(), feldGd, feldPersgr))
			{
				// Either condition alone forces the zero rule, for example reason 11 with any
				// person group, or person group 190 with any reason.
				if (GD_LIST.Contains(feldGd.getTrimmedValue()) || PERSGR_LIST.Contains(feldPersgr.getTrimmedValue()))
				{
					// Compared against exactly six zeros, so a shorter value such as "0" fails
					// with apk even though it is numeric.
					PruefungGleicherString pruefung = new PruefungGleicherString(getFeld(), "000000");
					addPruefungBausteinUebergreifend(pruefung, new Fehler<FehlerNummerDBBM>(FehlerNummerDBBM.apk));
				}
			}
		}

	}

}

/*
 * Registers cross-block checks for a DBBM field, driven by two DSME fields that the caller passes
 * in. Once IsPruefbar approves the three fields for errors APG, APH and API, the feldGd value
 * chooses between an empty-or-numeric check (APG) and a date check (APH). A feldMmme value of "N"
 * adds another empty-or-numeric check (API).
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.strings;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungAZren : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		private static List<string> GD_LIST;
		/// <summary>
		/// A field equal to this value is exempt from the date check.
		/// </summary>
		private const string GRUNDSTELLUNG = "00000000";
		private Feld<FeldNameDSME> feldGd;
		private Feld<FeldNameDSME> feldMmme;
		public PruefungAZren(Feld<FeldNameDBBM> feld, Feld<FeldNameDSME> feldGd, Feld<FeldNameDSME> feldMmme) : base(feld)
		{
			this.feldGd = feldGd;
			this.feldMmme = feldMmme;
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			IList<FehlerNummerDBBM> ausgewaehlteFehler = new List<FehlerNummerDBBM>();
			ausgewaehlteFehler.Add(FehlerNummerDBBM.APG);
			ausgewaehlteFehler.Add(FehlerNummerDBBM.APH);
			ausgewaehlteFehler.Add(FehlerNummerDBBM.API);
			Feld[] checkFelder = new Feld[] { GetFeld(), feldGd, feldMmme };
			// Unless IsPruefbar approves these errors and fields, no check is registered.
			if (IsPruefbar(ausgewaehlteFehler, checkFelder))
			{
				// The values "10" to "13" take the APG branch. For example "12" adds the
				// empty-or-numeric check, while "20" leads to the date check unless the field is
				// "00000000".
				if (GD_LIST.Contains(feldGd.GetTrimmedValue()))
				{
					PruefungLeerNumerisch pruefung = new PruefungLeerNumerisch(this.GetFeld());
					AddPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBBM.APG));
				}
				else
				{
					if (!GRUNDSTELLUNG.Equals(this.GetFeld().GetTrimmedValue()))
					{
						PruefungDatumLogischRichtig pruefung = new PruefungDatumLogischRichtig(this.GetFeld());
						AddPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBBM.APH));
					}
				}
				// This runs independently of the branch above, so feldGd "11" with feldMmme "N"
				// registers two empty-or-numeric checks, one for APG and one for API.
				if ("N".Equals(feldMmme.GetTrimmedValue()))
				{
					PruefungLeerNumerisch pruefung = new PruefungLeerNumerisch(this.GetFeld());
					AddPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBBM.API));
				}
			}
		}
		static PruefungAZren()
		{
			GD_LIST = new List<string>(new string[] { "10", "11", "12", "13" });
		}
	}
}

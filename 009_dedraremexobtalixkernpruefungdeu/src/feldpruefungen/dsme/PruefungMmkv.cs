using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	/// <summary>
	/// Prüfung für das Feld Mutterschutz/Kindererziehungszeiten MMKV.
	/// 
	/// </summary>
	public class PruefungMmkv : AbstractPruefungSchalterleisteFeld
	{

		private Baustein bausteinDbme;
		private Baustein bausteinDbso;

		/// <summary>
		/// Konstruktor.
		/// 
		/// </summary>
		public PruefungMmkv(Feld feld, Baustein bausteinDbme, Baustein bausteinDbso, Datensatz datensatz) : base(feld, datensatz)
		{
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld MMKV.
		/// 
		/// </summary>
		public override void initialisierePruefungen()
		{
			// An empty marker is given the default "N" when the DBME field KENNZ_STORNO or the DBSO field
			// KENNZ_STORNO_SOFORT holds "J". This happens before the checks are registered, so those checks see
			// the defaulted value.
			if (getFeld().getTrimmedValue().Length == 0)
			{
				// && binds tighter than ||, so each null check guards only its own block's
				// comparison. A missing block simply never triggers the default.
				if (bausteinDbme != null && bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO).getTrimmedValue().CompareTo("J") == 0 || bausteinDbso != null && bausteinDbso.getFeld(FeldNameDBSO.KENNZ_STORNO_SOFORT).getTrimmedValue().CompareTo("J") == 0)
				{
					getFeld().setValue("N");
				}
			}
			// Registered on every call, whether or not the value was defaulted above.
			addPruefungenOptional(FehlerNummerDSME.DSME560, FehlerNummerDSME.DSME941, BausteinName.DBKV);
		}
	}

}

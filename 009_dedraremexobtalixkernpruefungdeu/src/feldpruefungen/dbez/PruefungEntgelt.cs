/*
 * Validates a DBEZ amount field, which is read as a trimmed value where "000000" means zero. It
 * registers a numeric format check, then cross-field checks that link the amount to the currency
 * code, the period start and the benefit type, and finally a cap across blocks that uses the DSAE
 * block. Each initialise method adds a check only when isPruefbar accepts the given error number
 * and fields.
 */
using System;
using java.lang;
using java.text;
using java.util;
using java.util.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbez
{

	public class PruefungEntgelt : AbstractFeldPruefung
	{
		/// <summary>
		/// Benefit types "43" and "44". They are exempt from the DBEZ094 non-zero rule and are the
		/// only types that get the pro-rata daily cap.
		/// </summary>
		private static List LEAT_ARBEITSLOSENGELD;

		private const string KEIN_STORNO = "N";

		private const double MAX_ENTGELT_BIS_2006 = 4800.0;

		private const double MAX_ENTGELT_AB_2007 = 2460.0;

		private Feld feldZeitraumBeginn;

		private Feld feldZeitraumEnde;

		private Feld feldLeistungsart;

		private Feld feldWaehrungskennzeichen;

		private Feld feldKennzRk;

		private Feld feldKennzSt;

		private Feld feldBbnrvu;

		private Baustein bausteinDsae;

		static PruefungEntgelt()
		{
			PruefungEntgelt.LEAT_ARBEITSLOSENGELD = Arrays.asList(new string[]
			{
				"43",
				"44"
			});
		}

		public PruefungEntgelt(Feld feld, Feld feldZeitraumBeginn, Feld feldZeitraumEnde, Feld feldLeistungsart, Feld feldWaehrungskennzeichen, Feld feldKennzRk, Feld feldKennzSt, Feld feldBbnrvu, Baustein bausteinDsae) : base(feld)
		{
			this.feldZeitraumBeginn = feldZeitraumBeginn;
			this.feldZeitraumEnde = feldZeitraumEnde;
			this.feldLeistungsart = feldLeistungsart;
			this.feldWaehrungskennzeichen = feldWaehrungskennzeichen;
			this.feldKennzRk = feldKennzRk;
			this.feldBbnrvu = feldBbnrvu;
			this.feldKennzSt = feldKennzSt;
			this.bausteinDsae = bausteinDsae;
		}

		public override void initialisierePruefungen()
		{
			// A non-numeric amount reports DBEZ090.
			PruefungNumerisch pr = new PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pr, new Fehler(FehlerNummerDBEZ.DBEZ090));
		}

		public override void initialisiereFeldUebergreifendePruefungen()
		{
			if (this.isPruefbar(FehlerNummerDBEZ.DBEZ095, new Feld[]
			{
				this.feldWaehrungskennzeichen
			}))
			{
				// A currency code is required only when the amount is not "000000".
				if (!"000000".Equals(this.getFeld().getTrimmedValue()))
				{
					PruefungNichtLeer pr = new PruefungNichtLeer(this.feldWaehrungskennzeichen);
					this.addPruefungFeldUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ095));
				}
			}
			if (this.isPruefbar(FehlerNummerDBEZ.DBEZ094, new Feld[]
			{
				this.feldZeitraumBeginn,
				this.feldLeistungsart
			}))
			{
				// An ordinal string comparison works here because yyyyMMdd strings sort in date
				// order. For example, a start of "19920101" is greater than "19911231", so from
				// 1992 on any benefit type other than 43 or 44 must not report "000000".
				if (string.CompareOrdinal("19911231", this.feldZeitraumBeginn.getTrimmedValue()) < 0 && !PruefungEntgelt.LEAT_ARBEITSLOSENGELD.contains(this.feldLeistungsart.getTrimmedValue()))
				{
					PruefungNotInList pr = new PruefungNotInList(Arrays.asList(new string[]
					{
						"000000"
					}), this.getFeld());
					this.addPruefungFeldUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ094));
				}
			}
			if (this.isPruefbar(Arrays.asList(new FehlerNummerDBEZ[]
			{
				FehlerNummerDBEZ.DBEZ097,
				FehlerNummerDBEZ.DBEZ098
			}), new Feld[]
			{
				this.feldZeitraumBeginn,
				this.feldLeistungsart
			}))
			{
				// The daily cap applies only to non-cancelled reports ("N") for benefit types 43
				// and 44; both the DBEZ097 and DBEZ098 checks sit under this single gate.
				if (this.feldKennzSt.getTrimmedValue().Equals(KEIN_STORNO) && PruefungEntgelt.LEAT_ARBEITSLOSENGELD.contains(this.feldLeistungsart.getTrimmedValue()))
				{
					try
					{
						// Day count of the period, which feeds the pro-rata cap below.
						int anzahlTage = EntgeltUtil.getInstance().getAnzahlTageDbez(this.feldZeitraumBeginn, this.feldZeitraumEnde);
						SimpleDateFormat dateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
						// Strict parsing makes impossible dates such as 20070230 throw
						// ParseException rather than roll over into the next month.
						dateFormat.setLenient(false);
						java.util.Date stichtag = dateFormat.parse("20070101");
						java.util.Date beginn = dateFormat.parse(this.feldZeitraumBeginn.getTrimmedValue());
						// Periods starting before 2007-01-01 use 4800 per 360 days and error
						// DBEZ097; later periods use 2460 and DBEZ098.
						if (beginn != null && beginn.before(stichtag))
						{
							// Example: 30 days gives 30*4800/360 = 400, so the cap is 400. 31 days
							// gives 413.33, which rounds up to 414.
							double entgeltGrenze = anzahlTage * 4800.0 / 360.0;
							// Rounding up keeps the cap from falling below the exact pro-rata
							// value.
							int maxEntgelt = Convert.ToInt32(System.Math.Ceiling(entgeltGrenze));
							PruefungInterval pr = new PruefungInterval(0, maxEntgelt, this.getFeld());
							this.addPruefungFeldUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ097));
						}
						else
						{
							// Example: 30 days gives 205. 31 days gives 211.83, which rounds up to
							// 212.
							double entgeltGrenze = anzahlTage * 2460.0 / 360.0;
							int maxEntgelt = Convert.ToInt32(System.Math.Ceiling(entgeltGrenze));
							PruefungInterval pr = new PruefungInterval(0, maxEntgelt, this.getFeld());
							this.addPruefungFeldUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ098));
						}
					}
					catch (ParseException ex)
					{
						// On a parse failure neither DBEZ097 nor DBEZ098 is added, and the
						// exception is only logged at FINE.
						if (AbstractFeldPruefung.log.isLoggable(Level.FINE))
						{
							AbstractFeldPruefung.log.log(Level.FINE, Throwable.instancehelper_toString(ex));
						}
					}
				}
			}
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// VSTR comes from the related DSAE block and is one of the fields isPruefbar checks,
			// alongside this record's own fields.
			Feld feld = this.bausteinDsae.getFeld(FeldNameDSAE.VSTR);
			if (this.isPruefbar(FehlerNummerDBEZ.DBEZ096, new Feld[]
			{
				feld,
				this.feldZeitraumBeginn,
				this.feldZeitraumEnde,
				this.feldWaehrungskennzeichen,
				this.feldKennzRk,
				this.feldLeistungsart
			}) && this.feldKennzSt.getTrimmedValue().Equals(KEIN_STORNO))
			{
				try
				{
					// The overall maximum comes from reference tables and depends on period,
					// currency, pension-branch and data fields plus the DSAE field VSTR.
					int maxEntgeltDbez = EntgeltUtil.getInstance().getMaxEntgeltDbez(this.feldZeitraumBeginn, this.feldZeitraumEnde, this.feldWaehrungskennzeichen, this.feldKennzRk, feld, this.feldBbnrvu, this.feldLeistungsart);
					// The amount must be less than or equal to the looked-up maximum, passed in as
					// a Double.
					PruefungKleinerGleich pr = new PruefungKleinerGleich(this.getFeld(), java.lang.Double.valueOf(maxEntgeltDbez));
					this.addPruefungBausteinUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ096));
				}
				catch (WertelistenException)
				{
					// If the reference-table lookup fails, a PruefungFuegeFehlerHinzu check tied
					// to DBEZ096 is registered in place of the cap comparison.
					PruefungFuegeFehlerHinzu pr = new PruefungFuegeFehlerHinzu(this.getFeld());
					this.addPruefungBausteinUebergreifend(pr, new Fehler(FehlerNummerDBEZ.DBEZ096));
				}
			}
		}
	}
}

/*
 * Validates one date field of a DBAZ record, the end of a period, against a set of checks, each
 * paired with a Fehler carrying a DBAZ error number. initialisierePruefungen registers checks on
 * the field alone: numeric content and a logically valid date.
 * initialisiereFeldUebergreifendePruefungen compares the field with the period-start field, the
 * KennzSt and Leistungsart fields, and the processing date. All of these are passed to the
 * constructor. Each comparison is registered only when isPruefbar accepts the fields involved.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBAZ;>;")]
	public class PruefungZeitraumEnde : AbstractFeldPruefung
	{
		private const string LEAT_MUTTERSCHAFT = "52";

		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;")]
		private Feld feldKennzSt;

		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;")]
		private Feld feldLeistungsart;

		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;")]
		private Feld feldZrbg;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Date verarbeitungsDatum;

		[LineNumberTable(new byte[]
		{
			159,
			190,
			137,
			103,
			103,
			104,
			104
		}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;Ljava/util/Date;)V")]
		public PruefungZeitraumEnde(Feld feld, Feld feldZrbg, Feld feldKennzSt, Feld feldLeistungsart, Date verarbeitungsDatum) : base(feld)
		{
			// The three extra fields and the processing date are read only by
			// initialisiereFeldUebergreifendePruefungen. The checked field itself goes to the base
			// class and is read back through getFeld().
			this.feldZrbg = feldZrbg;
			this.feldKennzSt = feldKennzSt;
			this.feldLeistungsart = feldLeistungsart;
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		[LineNumberTable(new byte[]
		{
			8,
			114,
			145,
			113,
			115
		}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		public override void initialisierePruefungen()
		{
			// A non-numeric value is reported as DBAZ040. A value that is numeric but not a valid
			// date is reported as DBAZ042.
			this.addPruefung(new PruefungNumerisch(this.getFeld(), true), new Fehler(FehlerNummerDBAZ.DBAZ040));
			this.addPruefung(new PruefungDatumLogischRichtig(this.getFeld()), new Fehler(FehlerNummerDBAZ.DBAZ042));
		}

		[LineNumberTable(new byte[]
		{
			17,
			124,
			119,
			177,
			127,
			31,
			127,
			0,
			122,
			127,
			16,
			119,
			115,
			119,
			119,
			209,
			127,
			0,
			119,
			110,
			114,
			147,
			110,
			114,
			179
		}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// DBAZ044 is registered only when feldZrbg is checkable. It pairs this field with
			// feldZrbg in PruefungDatumNachDatum.
			if (this.isPruefbar(FehlerNummerDBAZ.DBAZ044, new Feld[]
			{
				this.feldZrbg
			}))
			{
				this.addPruefungFeldUebergreifend(new PruefungDatumNachDatum(this.getFeld(), this.feldZrbg), new Fehler(FehlerNummerDBAZ.DBAZ044));
			}
			// The same-year check DBAZ046 needs all three fields checkable. It is skipped entirely
			// when Leistungsart trims to "54".
			if (this.isPruefbar(FehlerNummerDBAZ.DBAZ046, new Feld[]
			{
				this.feldZrbg
			}) && this.isPruefbar(FehlerNummerDBAZ.DBAZ046, new Feld[]
			{
				this.feldLeistungsart
			}) && this.isPruefbar(FehlerNummerDBAZ.DBAZ046, new Feld[]
			{
				this.feldKennzSt
			}) && !String.instancehelper_equals("54", this.feldLeistungsart.getTrimmedValue()))
			{
				// The comparison is lexicographic on the trimmed strings. For example, "20000315"
				// passes and "19981231" does not. With "J" and "19981231", control falls to the
				// else branch, whose "N" test also fails, so no DBAZ046 check is added.
				if (String.instancehelper_equals("J", this.feldKennzSt.getTrimmedValue()) && String.instancehelper_compareTo(this.getFeld().getTrimmedValue(), "19990101") >= 0)
				{
					this.addPruefungFeldUebergreifend(new PruefungDatumGleichesJahr(this.getFeld(), this.feldZrbg), new Fehler(FehlerNummerDBAZ.DBAZ046));
				}
				else
				{
					// With KennzSt "N", the same-year check applies regardless of the date. Any
					// other KennzSt value registers nothing.
					if (String.instancehelper_equals("N", this.feldKennzSt.getTrimmedValue()))
					{
						this.addPruefungFeldUebergreifend(new PruefungDatumGleichesJahr(this.getFeld(), this.feldZrbg), new Fehler(FehlerNummerDBAZ.DBAZ046));
					}
				}
			}
			// This block depends only on Leistungsart being checkable, so it runs even when the
			// DBAZ046 block above was skipped.
			if (this.isPruefbar(FehlerNummerDBAZ.DBAZ046, new Feld[]
			{
				this.feldLeistungsart
			}))
			{
				// The limit date comes from DateUtils applied to the processing date. The month
				// argument is 3 for every Leistungsart except "52". A violation is reported as
				// DBAZ048.
				if (!String.instancehelper_equals("52", this.feldLeistungsart.getTrimmedValue()))
				{
					Date date = DateUtils.berechneNeuesDatumMonat(this.verarbeitungsDatum, 3, true);
					this.addPruefungFeldUebergreifend(new PruefungDatumVorDatum(this.getFeld(), date), new Fehler(FehlerNummerDBAZ.DBAZ048));
				}
				else
				{
					// For Leistungsart "52", the month argument is 5 and a violation is reported
					// as DBAZ050.
					Date date = DateUtils.berechneNeuesDatumMonat(this.verarbeitungsDatum, 5, true);
					this.addPruefungFeldUebergreifend(new PruefungDatumVorDatum(this.getFeld(), date), new Fehler(FehlerNummerDBAZ.DBAZ050));
				}
			}
		}
	}
}

/*
 * Builds the set of checks for one DSME flag field, whose allowed value depends on the procedure
 * code `vfmm`, the first three characters of the BBNRVU field, and the MMME and PERSGR field
 * values. The constructor stores these related fields and the DBME block.
 * `initialisierePruefungen` derives the three-character prefix, wraps it in a `Feld`, and adds
 * list checks that report DSME322 to DSME328. The procedure-code checks are added first. They
 * apply even to a cancellation. When `FeldPruefungStornierungDsme` reports a DBME cancellation,
 * the method returns before the MMME and PERSGR rules are added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmks : AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// Single-value list, so `PruefungInList` can require the field to be exactly "N".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List MUSS_N;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List MUSS_J;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_N;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List BBNRVU_J;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List BBNRVU_MMME;

		private const int BBNRVU_ERSTEN_DREI_ZEICHEN = 3;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_J_MMME;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List PERSGR_J;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldBbnrvu;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldMmme;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldPersgr;

		/// <summary>
		/// Procedure code that picks which rules apply. It must not be null, because
		/// `initialisierePruefungen` calls `Equals` on it directly.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Baustein bausteinDbme;

		[LineNumberTable(new byte[]
		{
			159, 136, 101, 120, 120, 72, 127, 17,
			112, 127, 33, 191, 17, 127, 33, 255,
			17, 53
		})]
		static PruefungMmks()
		{
			PruefungMmks.MUSS_N = Arrays.asList(new string[]
			{
				"N"
			});
			PruefungMmks.MUSS_J = Arrays.asList(new string[]
			{
				"J"
			});
			PruefungMmks.VFMM_N = Arrays.asList(new string[]
			{
				"BATRV",
				"KTTRV",
				"BWTRV",
				"BZTRV",
				"PVTRV",
				"KSTRV",
				"KSTKV"
			});
			// `BBNRVU_MMME` below is this list without "098" and "980". Those two prefixes are
			// handled by their own DSME328 rule at the end of `initialisierePruefungen`.
			PruefungMmks.BBNRVU_J = Arrays.asList(new string[]
			{
				"098",
				"099",
				"990",
				"980",
				"991",
				"992"
			});
			PruefungMmks.BBNRVU_MMME = Arrays.asList(new string[]
			{
				"099",
				"990",
				"991",
				"992"
			});
			// `PERSGR_J_MMME` and `PERSGR_J` share no value, so one PERSGR value cannot trigger
			// both DSME325 and DSME326.
			PruefungMmks.PERSGR_J_MMME = Arrays.asList(new string[]
			{
				"140",
				"141",
				"142",
				"143",
				"144",
				"149"
			});
			PruefungMmks.PERSGR_J = Arrays.asList(new string[]
			{
				"000",
				"109",
				"110",
				"190"
			});
		}

		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			12, 139, 103, 103, 104, 104, 114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungMmks(Feld feld, Feld feldBbnrvu, Feld feldMmme, Feld feldPersgr, Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			this.feldBbnrvu = feldBbnrvu;
			this.feldMmme = feldMmme;
			this.feldPersgr = feldPersgr;
			this.vfmm = vfmm;
			// The DBME block is read once here and later used to detect a cancellation report.
			this.bausteinDbme = datensatz.getBaustein(BausteinName.DBME);
		}

		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			23, 181, 115, 149, 166, 135, 114, 119,
			177, 127, 10, 103, 145, 114, 178, 109,
			108, 119, 119, 120, 178, 119, 120, 178,
			127, 5, 119, 178, 119, 122, 119, 120,
			180
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			this.addPruefungenOptional(FehlerNummerDSME.DSME320, FehlerNummerDSME.DSME936, BausteinName.DBKS);
			string text;
			// A BBNRVU value shorter than three characters gives an empty prefix, so none of the
			// prefix lists can match it. For example, "0981234" gives "098".
			if (this.feldBbnrvu.getTrimmedValue().Length < 3)
			{
				text = "";
			}
			else
			{
				text = this.feldBbnrvu.getTrimmedValue().Substring(0, 3);
			}
			// Wraps the prefix in its own `Feld` so the list and not-empty checks can run on it
			// like on a record field.
			Feld feld = new Feld(text);
			// For these procedure codes the field must be "N". Any other value, including "J", is
			// reported as DSME322.
			if (PruefungMmks.VFMM_N.contains(this.vfmm))
			{
				PruefungInList pruefung = new PruefungInList(PruefungMmks.MUSS_N, this.getFeld(), true);
				this.addPruefung(pruefung, new Fehler(FehlerNummerDSME.DSME322));
			}
			// For AGDEU with "J", the prefix must be non-empty and one of BBNRVU_J. Both checks
			// report DSME324, so a missing prefix and an unlisted prefix give the same error.
			if (this.vfmm.Equals("AGDEU") && this.getFeld().getTrimmedValue().Equals("J"))
			{
				PruefungNichtLeer pruefung2 = new PruefungNichtLeer(feld);
				this.addPruefung(pruefung2, new Fehler(FehlerNummerDSME.DSME324));
				PruefungInList pruefung3 = new PruefungInList(PruefungMmks.BBNRVU_J, feld);
				this.addPruefung(pruefung3, new Fehler(FehlerNummerDSME.DSME324));
			}
			FeldPruefungStornierungDsme feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(this.bausteinDbme);
			// From here on, checks are added only for records that are not cancellations.
			if (feldPruefungStornierungDsme.isStornierungDbme())
			{
				return;
			}
			// Example: MMME "J" and PERSGR "142" require this field to be "J", otherwise DSME325
			// is reported.
			if (this.feldMmme.getTrimmedValue().Equals("J") && PruefungMmks.PERSGR_J_MMME.contains(this.feldPersgr.getTrimmedValue()))
			{
				PruefungInList pruefung4 = new PruefungInList(PruefungMmks.MUSS_J, this.getFeld(), true);
				this.addPruefung(pruefung4, new Fehler(FehlerNummerDSME.DSME325));
			}
			// Example: PERSGR "109" with this field set to "J" gives DSME326, whatever the MMME
			// value.
			if (PruefungMmks.PERSGR_J.contains(this.feldPersgr.getTrimmedValue()))
			{
				PruefungNotInList pruefung5 = new PruefungNotInList(PruefungMmks.MUSS_J, this.getFeld(), true);
				this.addPruefung(pruefung5, new Fehler(FehlerNummerDSME.DSME326));
			}
			// Example: prefix "990" with this field "J" and PERSGR "101" gives DSME327, because
			// "101" is not in `PERSGR_J_MMME`.
			if (PruefungMmks.BBNRVU_MMME.contains(text) && this.getFeld().getTrimmedValue().Equals("J"))
			{
				PruefungInList pruefung6 = new PruefungInList(PruefungMmks.PERSGR_J_MMME, this.feldPersgr);
				this.addPruefung(pruefung6, new Fehler(FehlerNummerDSME.DSME327));
			}
			if (this.feldMmme.getTrimmedValue().Equals("J"))
			{
				// For prefix "098" or "980" with MMME "J", the field must be "J" (DSME328), unless
				// PERSGR is one of `PERSGR_J`. Since this is the last rule, the early return only
				// skips DSME328.
				if (text.Equals("098") || text.Equals("980"))
				{
					if (PruefungMmks.PERSGR_J.contains(this.feldPersgr.getTrimmedValue()))
					{
						return;
					}
					PruefungInList pruefung7 = new PruefungInList(PruefungMmks.MUSS_J, this.getFeld(), true);
					this.addPruefung(pruefung7, new Fehler(FehlerNummerDSME.DSME328));
				}
			}
		}
	}
}

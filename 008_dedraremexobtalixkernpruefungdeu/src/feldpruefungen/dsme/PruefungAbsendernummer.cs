/*
 * Registers the checks for one field, chosen from the field's trimmed value and from the procedure
 * code given to the constructor. initialisierePruefungen always adds a non-empty check first. A
 * numeric value then gets a PruefungBetriebsnummer check and, for six procedure codes, a check
 * that the value appears in a one-entry list filled by the static constructor. For PVTRV only the
 * value's first three characters are checked. A non-numeric value gets a
 * PruefungGesonderteAbsendernummer check instead. All instances share the lists and only read
 * them.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using AbstractPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung;
using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
using AbstractDatenPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.datenpruefung.AbstractDatenPruefung;
using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
using Arrays = java.util.Arrays;
using List = java.util.List;
using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;
using PruefungGesonderteAbsendernummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungGesonderteAbsendernummer;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungAbsendernummer : AbstractFeldPruefung
	{
		/// <summary>
		/// Each of the six VFMM_* lists holds the one value allowed for the procedure code named by
		/// its suffix. Arrays.asList gives fixed-size lists, so entries can be replaced but not
		/// added.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_BATRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_BWTRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_BZTRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_PVTRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_KSTRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_ZFTRV;

		private const int INDEX_START = 0;

		private const int INDEX_ENDE = 3;

		/// <summary>
		/// The procedure code picks which list check is added. It is matched ordinally, so case
		/// matters: "batrv" matches no branch.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		/// <summary>
		/// Fills the six shared lists once, before any instance is built. Each list has one entry.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 137, 165, 120, 120, 120, 120, 120, 248, 57
		})]
		static PruefungAbsendernummer()
		{
			PruefungAbsendernummer.VFMM_BATRV = Arrays.asList(new string[]
			{
				"76641777"
			});
			PruefungAbsendernummer.VFMM_BWTRV = Arrays.asList(new string[]
			{
				"32349289"
			});
			PruefungAbsendernummer.VFMM_BZTRV = Arrays.asList(new string[]
			{
				"38065304"
			});
			// Unlike the other lists, this one is matched against a three-character prefix of the
			// field, not the whole value.
			PruefungAbsendernummer.VFMM_PVTRV = Arrays.asList(new string[]
			{
				"996"
			});
			PruefungAbsendernummer.VFMM_KSTRV = Arrays.asList(new string[]
			{
				"28180427"
			});
			PruefungAbsendernummer.VFMM_ZFTRV = Arrays.asList(new string[]
			{
				"02998824"
			});
		}

		/// <summary>
		/// Stores the procedure code only. No checks exist until initialisierePruefungen is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159, 185, 105, 103
		})]
		public PruefungAbsendernummer(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		/// <summary>
		/// The order of addPruefung calls sets the registration order: non-empty first, then
		/// format, then list membership.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 191, 113, 145, 127, 6, 113, 145, 114, 120,
			183, 114, 120, 183, 114, 120, 183, 146, 115, 251,
			70, 140, 116, 183, 114, 120, 180, 114, 120, 180,
			114, 148
		})]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			// Added before the numeric branch, so an empty field always gets this check whatever
			// the procedure code.
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(this.getFeld());
			base.addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSME.asc));
			// The trimmed value alone decides between the numeric and the non-numeric path.
			// Untrimmed whitespace plays no part.
			java.lang.CharSequence trimmedValue = java.lang.CharSequence.Cast(this.getFeld().getTrimmedValue());
			if (StringUtils.isNumeric(trimmedValue))
			{
				PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(this.getFeld());
				// Uses the same error number as the non-empty check, so both failures report asc.
				base.addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSME.asc));
				// A null or unmatched procedure code, such as "KTTRV", falls through every branch.
				// In that case a numeric value gets only the non-empty and PruefungBetriebsnummer
				// checks.
				if (string.CompareOrdinal(this.vfmm, "BATRV") == 0)
				{
					// A value outside the list reports asd. The other branches report asd the same
					// way.
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_BATRV, this.getFeld(), true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
					return;
				}
				if (string.CompareOrdinal(this.vfmm, "BWTRV") == 0)
				{
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_BWTRV, this.getFeld(), true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
					return;
				}
				if (string.CompareOrdinal(this.vfmm, "BZTRV") == 0)
				{
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_BZTRV, this.getFeld(), true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
					return;
				}
				if (string.CompareOrdinal(this.vfmm, "PVTRV") == 0)
				{
					Feld feldPraefix;
					// Only values longer than three characters yield a real prefix. For example,
					// "99612345" gives "996", which is in VFMM_PVTRV. The value "996" itself is
					// not longer than three characters, so it takes the else branch.
					if (this.getFeld().getTrimmedValue().Length > 3)
					{
						feldPraefix = new Feld(this.getFeld().getTrimmedValue().Substring(0, 3));
					}
					else
					{
						feldPraefix = new Feld("invalid");
					}
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_PVTRV, feldPraefix, true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
				}
				else if (string.CompareOrdinal(this.vfmm, "KSTRV") == 0)
				{
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_KSTRV, this.getFeld(), true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
				}
				else if (string.CompareOrdinal(this.vfmm, "ZFTRV") == 0)
				{
					PruefungInList pruefungInList = new PruefungInList(PruefungAbsendernummer.VFMM_ZFTRV, this.getFeld(), true);
					base.addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.asd));
				}
			}
			else
			{
				// Non-numeric values skip both the PruefungBetriebsnummer check and every
				// procedure-code list. Their failure reports ase.
				PruefungGesonderteAbsendernummer pruefungGesonderteAbsendernummer = new PruefungGesonderteAbsendernummer(this.getFeld());
				base.addPruefung(pruefungGesonderteAbsendernummer, new Fehler(FehlerNummerDSME.ase));
			}
		}
	}
}

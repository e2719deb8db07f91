/*
 * Defines the field checks for two record fields, and each class builds its checks in
 * initialisierePruefungen. PruefungMmez looks at its own trimmed value and a vfmm string passed in
 * at construction. From these it adds list checks against a one-element "J" list, one aimed at a
 * companion field and one at itself. PruefungAbgabegrund adds a numeric check and a fixed
 * value-list check, then at most one narrower list picked by vfmm. Its cross-block checks compare
 * the value with the VSNR prefix of a DSME block and with the birth place and birth date of a DBGB
 * block, which may be null. Each class's static constructor builds its lists once, and every
 * instance shares them.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	/// <summary>
	/// Checks a DSAE field whose rules depend on its own value, on a second field and on the vfmm
	/// string. The generic type arguments appear only in the Signature attribute.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungMmez : AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// Holds only "J" and backs both list checks. It is built in the static constructor, so it
		/// is set before any instance exists.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List MUSS_J;

		/// <summary>
		/// A second field passed in by the caller. The DSAE412 check inspects this field rather
		/// than getFeld().
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
		private Feld feldMmaz;

		/// <summary>
		/// Compared by ordinal equality with four literal codes. A null value matches none of them,
		/// so it adds no DSAE416 check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		/// <summary>
		/// Has no body. Calling it still forces the static constructor to run, because C# runs an
		/// explicit static constructor before the first access to a static member.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[LineNumberTable(new byte[] { 159, 137, 101, 24 })]
		static PruefungMmez()
		{
			// Initialises the base class first, so its static state is ready before this class's
			// list is built.
			AbstractPruefungSchalterleisteFeld.ClassInit();
			// Arrays.asList returns a fixed-size list backed by the array, and later code only
			// reads it through the checks.
			MUSS_J = Arrays.asList(new string[1] { "J" });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[] { 159, 182, 138, 103, 104 })]
		public PruefungMmez(Feld feld, Feld feldMmaz, Datensatz datensatz, string vfmm)
			: base(feld, datensatz)
		{
			this.feldMmaz = feldMmaz;
			this.vfmm = vfmm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 159, 190, 149, 119, 118, 177, 127, 5, 127, 5, 119, 147 })]
		public override void initialisierePruefungen()
		{
			// Registered unconditionally and before the value-dependent checks, so it is in place
			// whatever the field holds.
			addPruefungenOptional(FehlerNummerDSAE.DSAE410, FehlerNummerDSAE.DSAE931, BausteinName.DBEZ);
			// Compares the trimmed value ordinally, so " N" matches, while "n" and "NN" do not.
			if (string.CompareOrdinal(getFeld().getTrimmedValue(), "N") == 0)
			{
				PruefungInList.ClassInit();
				// Here the list check targets feldMmaz rather than this field. A "N" in this field
				// therefore reports error DSAE412 unless feldMmaz holds "J".
				PruefungInList pruefungInList = new PruefungInList(MUSS_J, feldMmaz);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE412));
			}
			// Each of the four codes enables the DSAE416 check, and any other vfmm skips it. This
			// test does not depend on the "N" branch above.
			if (string.CompareOrdinal(vfmm, "SOTBF") == 0 || string.CompareOrdinal(vfmm, "UETBF") == 0 || string.CompareOrdinal(vfmm, "PVTRV") == 0 || string.CompareOrdinal(vfmm, "BWTRV") == 0)
			{
				PruefungInList.ClassInit();
				// The extra true argument is passed only here and not for feldMmaz above. Both
				// checks register independently, so a record can raise DSAE412 and DSAE416 together.
				PruefungInList pruefungInList2 = new PruefungInList(MUSS_J, getFeld(), true);
				addPruefung(pruefungInList2, new Fehler(FehlerNummerDSAE.DSAE416));
			}
		}
	}
}

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbvr
{
	/// <summary>
	/// Checks a DBVR reason code on its own and against the DSME and DBGB blocks given at
	/// construction.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBVR;>;")]
	public class PruefungAbgabegrund : AbstractFeldPruefung
	{
		/// <summary>
		/// The fourteen codes accepted whatever vfmm is. Every narrower list below uses only codes
		/// from this set.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ZULAESSIGE_WERTE;

		/// <summary>
		/// The vfmm values that select GD_ARBEIT. "PVTRV" is here, and "KVTRV" is handled
		/// separately by a literal comparison.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_ARBEIT;

		/// <summary>
		/// The vfmm values that select GD_SONSTIGE_STELLEN. None of them overlaps VFMM_ARBEIT or
		/// "KVTRV".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_SONSTIGE_STELLEN;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_ARBEIT;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_KRANKENKASSE;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_SONSTIGE_STELLEN;

		/// <summary>
		/// Used in both directions for DBVR020. An interim VSNR prefix requires one of these codes,
		/// and any other prefix forbids them.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_INTERIMSVSNR;

		/// <summary>
		/// The codes required when the DBGB birth-place field is empty after trimming.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List GD_GRUNDSTELLUNG_GEBURTSORT;

		/// <summary>
		/// Two-character VSNR prefixes counted as interim numbers. "88" is among them and also
		/// gates the DBVR025 age check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VSNR_INTERIMSNUMMER;

		/// <summary>
		/// Read in the cross-block method without a null check, so a null block would throw
		/// NullReferenceException there.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Baustein bausteinDsme;

		/// <summary>
		/// May be null. Each use in the cross-block method first tests it for null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;")]
		private Baustein bausteinDbgb;

		/// <summary>
		/// Basis for the reference date of the DBVR025 age check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Date verarbeitungsdatum;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[LineNumberTable(new byte[] { 159, 136, 165, 73, 127, 33, 127, 30, 127, 17, 159, 9, 127, 17, 127, 25, 127, 1, 127, 41, 72, 127, 17, 152, 73, 127, 25, 255, 20, 49 })]
		static PruefungAbgabegrund()
		{
			AbstractFeldPruefung.ClassInit();
			ZULAESSIGE_WERTE = Arrays.asList(new string[14]
			{
				"01", "02", "03", "04", "05", "10", "11", "80", "81", "82",
				"83", "84", "85", "99"
			});
			VFMM_ARBEIT = Arrays.asList(new string[4] { "ZFTRV", "BATRV", "KTTRV", "PVTRV" });
			VFMM_SONSTIGE_STELLEN = Arrays.asList(new string[3] { "BWTRV", "BZTRV", "KSTRV" });
			GD_ARBEIT = Arrays.asList(new string[4] { "01", "04", "80", "99" });
			GD_KRANKENKASSE = Arrays.asList(new string[5] { "01", "04", "10", "80", "99" });
			GD_SONSTIGE_STELLEN = Arrays.asList(new string[2] { "01", "99" });
			GD_INTERIMSVSNR = Arrays.asList(new string[7] { "01", "02", "04", "05", "10", "11", "99" });
			GD_GRUNDSTELLUNG_GEBURTSORT = Arrays.asList(new string[8] { "04", "05", "80", "81", "82", "83", "84", "85" });
			VSNR_INTERIMSNUMMER = Arrays.asList(new string[12]
			{
				"00", "41", "77", "83", "84", "85", "86", "87", "88", "91",
				"92", "94"
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;Ljava/util/Date;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[] { 13, 137, 103, 103, 104, 104 })]
		public PruefungAbgabegrund(Feld feld, Baustein bausteinDsme, Baustein bausteinDbgb, Date verarbeitungsdatum, string vfmm)
			: base(feld)
		{
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbgb = bausteinDbgb;
			this.verarbeitungsdatum = verarbeitungsdatum;
			this.vfmm = vfmm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 23, 114, 145, 118, 145, 114, 118, 182, 114, 118, 179, 114, 118, 147 })]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			// Registered first, so DBVR010 is checked alongside the list checks that follow.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBVR.DBVR010));
			PruefungInList.ClassInit();
			// The allowed-value check always applies. The vfmm-specific lists below narrow it
			// further, so a value outside a group's list raises both DBVR012 and the group error only
			// when it is also not in ZULAESSIGE_WERTE.
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBVR.DBVR012));
			// The if/else chain adds at most one narrower list. A null or unlisted vfmm adds none,
			// because contains(null) is false and CompareOrdinal(null, "KVTRV") is not 0.
			if (VFMM_ARBEIT.contains(vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList2 = new PruefungInList(GD_ARBEIT, getFeld());
				addPruefung(pruefungInList2, new Fehler(FehlerNummerDBVR.DBVR014));
			}
			else if (string.CompareOrdinal(vfmm, "KVTRV") == 0)
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList3 = new PruefungInList(GD_KRANKENKASSE, getFeld());
				addPruefung(pruefungInList3, new Fehler(FehlerNummerDBVR.DBVR015));
			}
			else if (VFMM_SONSTIGE_STELLEN.contains(vfmm))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList4 = new PruefungInList(GD_SONSTIGE_STELLEN, getFeld());
				addPruefung(pruefungInList4, new Fehler(FehlerNummerDBVR.DBVR016));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			47, 107, 104, 113, 37, 234, 69, 125, 159, 0,
			134, 127, 10, 127, 14, 113, 177, 127, 14, 113,
			209, 127, 15, 124, 118, 241, 77, 112, 127, 15,
			104, 127, 7, 112, 106, 180
		})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// A holder for the birth date. It keeps its empty value only when bausteinDbgb is
			// null, and then DBVR025 is never registered, so the date check always sees a copied
			// date.
			Feld feld = new Feld("");
			if (bausteinDbgb != null)
			{
				// Copies the trimmed GEBURTSDATUM after passing it through
				// DateUtils.korrigiereLeerDatum.
				feld.setValue(DateUtils.korrigiereLeerDatum(bausteinDbgb.getFeld(FeldNameDBGB.GEBURTSDATUM).getTrimmedValue()));
			}
			string text;
			// Uses the first two characters of the trimmed VSNR value, for example "88" from
			// "88123456". A value of length 0 or 1 yields "", and every later check then requires
			// length 2 or "88", so none of them fires.
			if (bausteinDsme.getFeld(FeldNameDSME.VSNR).getTrimmedValue().Length > 1)
			{
				text = bausteinDsme.getFeld(FeldNameDSME.VSNR).getTrimmedValue().Substring(0, 2);
			}
			else
			{
				string text2 = "";
				text = text2;
			}
			string text3 = text;
			// Both DBVR020 conditions run only when isPruefbar allows DBVR020 for the VSNR field.
			if (isPruefbar(FehlerNummerDBVR.DBVR020, new Feld[] { bausteinDsme.getFeld(FeldNameDSME.VSNR) }))
			{
				// The two conditions below are mirror images: an interim prefix requires a reason
				// code from GD_INTERIMSVSNR, and a non-interim prefix forbids one. Both report the
				// same error DBVR020, and at most one can fire.
				if (text3.Length == 2 && VSNR_INTERIMSNUMMER.contains(text3) && !GD_INTERIMSVSNR.contains(getFeld().getTrimmedValue()))
				{
					// The condition is decided here, when the checks are registered, and the check
					// object only receives the field. For example, prefix "41" with reason "80"
					// adds DBVR020.
					PruefungFuegeFehlerHinzu.ClassInit();
					PruefungFuegeFehlerHinzu pruefung = new PruefungFuegeFehlerHinzu(getFeld());
					addPruefungBausteinUebergreifend(pruefung, new Fehler(FehlerNummerDBVR.DBVR020));
				}
				// For example, prefix "12" with reason "02" adds DBVR020, because "02" is an
				// interim-only code.
				if (text3.Length == 2 && !VSNR_INTERIMSNUMMER.contains(text3) && GD_INTERIMSVSNR.contains(getFeld().getTrimmedValue()))
				{
					PruefungFuegeFehlerHinzu.ClassInit();
					PruefungFuegeFehlerHinzu pruefung2 = new PruefungFuegeFehlerHinzu(getFeld());
					addPruefungBausteinUebergreifend(pruefung2, new Fehler(FehlerNummerDBVR.DBVR020));
				}
			}
			// Applies only when GB_ORT is present but empty after trimming. In that case the reason
			// code must come from GD_GRUNDSTELLUNG_GEBURTSORT.
			if (bausteinDbgb != null && isPruefbar(FehlerNummerDBVR.DBVR022, new Feld[] { bausteinDbgb.getFeld(FeldNameDBGB.GB_ORT) }) && bausteinDbgb.getFeld(FeldNameDBGB.GB_ORT).getTrimmedValue().Length == 0)
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(GD_GRUNDSTELLUNG_GEBURTSORT, getFeld());
				addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBVR.DBVR022));
			}
			// For example, VSNR "88..." with reason "99" and a DBGB block present registers the
			// age check. Reason "04" does not.
			if (string.CompareOrdinal(text3, "88") == 0&&
			    (string.CompareOrdinal(getFeld().getTrimmedValue(), "01") == 0 ||
			     string.CompareOrdinal(getFeld().getTrimmedValue(), "99") == 0) &&
			    bausteinDbgb != null &&
			    isPruefbar(FehlerNummerDBVR.DBVR024, new Feld[] { bausteinDbgb.getFeld(FeldNameDBGB.GEBURTSDATUM) }))
			{
					// Sets the reference date 14 years before the processing date, so a processing
					// date of 2024-06-01 gives 2010-06-01. The check runs on the GEBURTSDATUM copy in feld,
					// and it is gated by isPruefbar for DBVR024 while reporting DBVR025.
					Date date = DateUtils.berechneNeuesDatumJahr(verarbeitungsdatum, -14, false);
					// Compares the copied birth date in feld with the computed reference date and
					// reports DBVR025.
					PruefungDatumVorDatum pruefung3 = new PruefungDatumVorDatum(feld, date);
					addPruefungBausteinUebergreifend(pruefung3, new Fehler(FehlerNummerDBVR.DBVR025));
			}
		}
	}
}

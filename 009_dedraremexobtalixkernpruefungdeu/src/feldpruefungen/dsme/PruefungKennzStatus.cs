/*
 * Registers up to four checks on a DSME status field and two related fields. A non-empty value
 * must be "1" or "2", reported as DSME400. Unless the FeldPruefungStornierungDsme built from the
 * DBME block returns true from isStornierungDbme(), two further rules apply. A status of "1" or
 * "2" requires feldGd to be filled with "10" or "40" (DSME401), and a person group whose first
 * character is not '1' requires the status field to be empty (DSME402).
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungKennzStatus : global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Values allowed whenever the field is not empty; an empty field skips this check.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List ERLAUBTE_WERTE;

		/// <summary>
		/// Values feldGd may take when the status is "1" or "2" and isStornierungDbme() is false.
		/// For example, status "2" with feldGd "20" gives DSME401, while feldGd "40" passes.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List GD_KEINE_STORNIERUNG_1_2;

		/// <summary>
		/// Its value is checked only when the status is "1" or "2".
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGd;

		/// <summary>
		/// Only its first raw character is read, so its value must hold at least one character
		/// whenever isStornierungDbme() is false.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr;

		/// <summary>
		/// Used only to build FeldPruefungStornierungDsme.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 136, 69, 127, 1, 255, 1, 61 })]
		static PruefungKennzStatus()
		{
			// Base static setup runs before the two lists are assigned.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
			PruefungKennzStatus.ERLAUBTE_WERTE = global::java.util.Arrays.asList(new string[] { "1", "2" });
			PruefungKennzStatus.GD_KEINE_STORNIERUNG_1_2 = global::java.util.Arrays.asList(new string[] { "10", "40" });
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 187, 137, 103, 103, 104 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		public PruefungKennzStatus(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGd, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersgr, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme) : base(feld)
		{
			// Only stores the fields and the block; nothing is checked here.
			this.feldGd = feldGd;
			this.feldPersgr = feldPersgr;
			this.bausteinDbme = bausteinDbme;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 5, 115, 118, 177, 108, 107, 127, 15, 113, 145, 118, 177, 125, 115, 148 })]
		public override void initialisierePruefungen()
		{
			// An empty status skips the value-list check, so emptiness alone is never reported as
			// DSME400.
			if (global::java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) > 0)
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList.ClassInit();
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungWerte = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungKennzStatus.ERLAUBTE_WERTE, getFeld());
				addPruefung(pruefungWerte, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME400));
			}
			// A single instance serves both branches below, so isStornierungDbme() is asked twice
			// on the same object.
			global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.FeldPruefungStornierungDsme stornierungsPruefung = new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.FeldPruefungStornierungDsme(bausteinDbme);
			if (!stornierungsPruefung.isStornierungDbme())
			{
				// Exact comparisons on the trimmed value that mirror ERLAUBTE_WERTE, so only an
				// accepted status value adds the feldGd checks.
				if (global::java.lang.String.instancehelper_compareTo(getFeld().getTrimmedValue(), "1") == 0 || global::java.lang.String.instancehelper_compareTo(getFeld().getTrimmedValue(), "2") == 0)
				{
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer.ClassInit();
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer pruefungGdNichtLeer = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(feldGd);
					// Both the emptiness check and the list check report DSME401, so a missing Gd and
					// a wrong Gd produce the same error number.
					addPruefung(pruefungGdNichtLeer, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME401));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList.ClassInit();
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungGdInList = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungKennzStatus.GD_KEINE_STORNIERUNG_1_2, feldGd);
					addPruefung(pruefungGdInList, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME401));
				}
			}
			// This does not depend on the DSME400 check above. For status "3" with person group
			// "2xx", both the DSME400 and the DSME402 checks are registered. A person group
			// starting with '1' never reaches this rule.
			if (!stornierungsPruefung.isStornierungDbme() && global::java.lang.String.instancehelper_charAt(feldPersgr.getValue(), 0) != '1')
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge.ClassInit();
				// A required length of 0 means the indicator must be empty. For example, person
				// group "2xx" with status "1" fails with error DSME402.
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefungLaenge = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(0, getFeld());
				addPruefung(pruefungLaenge, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME402));
			}
		}

        /// <summary>
        /// Has no body; a call only makes sure the static constructor above has run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ClassInit()
        {
        }
	}
}

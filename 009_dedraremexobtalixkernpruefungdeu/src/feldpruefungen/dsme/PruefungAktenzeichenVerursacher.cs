/*
 * Builds the checks for one DSME field and pairs each check with an error number through
 * addPruefung. When vfmm is exactly "BATRV", the field's trimmed value is split into a fixed
 * layout: an 8-character part, one letter and a 6-character part. Each piece gets its own checks
 * under DSME160, while a value shorter than 15 characters gets only emptiness and length checks.
 * For any vfmm, a non-empty value is also checked against letters, digits and the characters in
 * ERLAUBTE_ZEICHEN under DSME161, unless the FeldPruefungStornierungDsme built from the three
 * blocks returns true from isStornierung(). The constructor only stores its inputs, and all checks
 * are built when initialisierePruefungen is called.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungAktenzeichenVerursacher : global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// The only vfmm value that turns on the layout checks. It is compared with compareTo, so
		/// only an exact, case-sensitive match counts.
		/// </summary>
		private const string BATRV = "BATRV";

		/// <summary>
		/// Extra characters allowed besides letters and digits: space, full stop, hyphen-minus and
		/// solidus. The list is filled once in the static constructor and shared by every instance,
		/// and because Arrays.asList gives a fixed-size list, entries cannot be added or removed
		/// later.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/Character;>;")]
		private static global::java.util.List ERLAUBTE_ZEICHEN;

		/// <summary>
		/// Expected length of a BATRV value: 8 leading characters, 1 letter and 6 trailing
		/// characters. It also serves as the end index of the second substring.
		/// </summary>
		private const int LAENGE_BATRV = 15;

		/// <summary>
		/// Decides whether the BATRV layout checks are registered. It is read only in
		/// initialisierePruefungen.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string vfmm;

		/// <summary>
		/// This block and the two below are passed unchanged to FeldPruefungStornierungDsme, whose
		/// isStornierung result decides whether the character check is added. This class never
		/// reads them itself.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbso;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbkv;

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 6, 137, 104, 103, 103, 104 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Ljava/lang/String;)V")]
		public PruefungAktenzeichenVerursacher(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbso, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbkv, string vfmm) : base(feld)
		{
			// Only stores the arguments; none of them is checked for null here.
			this.vfmm = vfmm;
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbkv = bausteinDbkv;
		}

		/// <summary>
		/// Registers checks without evaluating them. Every layout check shares DSME160, so the
		/// error number alone does not tell which part of a BATRV value failed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 16, 117, 116, 113, 145, 115, 150, 107, 
39, 134, 103, 145, 127, 1, 146, 109, 
34, 140, 105, 146, 127, 2, 146, 107, 
35, 140, 105, 210, 108, 38, 135, 105, 
115, 107, 37, 135, 180 })]
		public override void initialisierePruefungen()
		{
			// vfmm is the argument, so a zero result means an exact match. Any other vfmm skips
			// the layout checks and goes straight to the character check.
			if (global::java.lang.String.instancehelper_compareTo(PruefungAktenzeichenVerursacher.BATRV, vfmm) == 0)
			{
				// A value shorter than 15 characters would make the substring calls below throw.
				// Such a value therefore only gets the non-empty and length checks, both reported
				// as error DSME160.
				if (global::java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) < LAENGE_BATRV)
				{
					// ClassInit has an empty body. Calling it makes sure PruefungNichtLeer's
					// static constructor has run before the instance is created, and the same
					// pattern recurs before every check type below.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer.ClassInit();
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer pruefungNichtLeer = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(getFeld());
					addPruefung(pruefungNichtLeer, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge.ClassInit();
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefungLaenge = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(LAENGE_BATRV, getFeld());
					addPruefung(pruefungLaenge, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
				}
				else
				{
					// Example: "12345678A654321" splits into "12345678" (indices 0 to 7), "A"
					// (index 8) and "654321" (indices 9 to 14). For a longer value, only the first
					// 15 characters are split and checked this way.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldErsterTeil = new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 0, 8));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungErsterTeilNumerisch = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(feldErsterTeil);
					addPruefung(pruefungErsterTeilNumerisch, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList.ClassInit();
					// A first part made only of zeros is rejected even though it is numeric.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList pruefungErsterTeilNichtNull = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(global::java.util.Arrays.asList(new string[] { "00000000" }), feldErsterTeil);
					addPruefung(pruefungErsterTeilNichtNull, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZweiterTeil = new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 9, LAENGE_BATRV));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungZweiterTeilNumerisch = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(feldZweiterTeil);
					addPruefung(pruefungZweiterTeilNumerisch, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList.ClassInit();
					// Likewise, the second part may not be "000000". Each zero string matches the
					// length of its own part.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList pruefungZweiterTeilNichtNull = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(global::java.util.Arrays.asList(new string[] { "000000" }), feldZweiterTeil);
					addPruefung(pruefungZweiterTeilNichtNull, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
					// The single character between the two numeric parts is checked by
					// PruefungGrossbuchstabe, again under DSME160.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBuchstabe = new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(global::java.lang.String.instancehelper_substring(getFeld().getTrimmedValue(), 8, 9));
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGrossbuchstabe pruefungBuchstabe = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGrossbuchstabe(feldBuchstabe);
					addPruefung(pruefungBuchstabe, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME160));
				}
			}
			// Built from all three blocks on every call, and used for BATRV and every other vfmm
			// alike.
			global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.FeldPruefungStornierungDsme stornierungsPruefung = new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.FeldPruefungStornierungDsme(bausteinDbme, bausteinDbso, bausteinDbkv);
			// An empty field is not checked for characters, so emptiness is only reported through
			// the BATRV branch. Character errors are reported as DSME161, distinct from the layout
			// error DSME160.
			if (!stornierungsPruefung.isStornierung() && global::java.lang.String.instancehelper_length(getFeld().getTrimmedValue()) > 0)
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabeAZazZiffernZeichen.ClassInit();
				// Receives the whole field rather than the split parts. A BATRV value therefore
				// gets both the layout checks and this character check.
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabeAZazZiffernZeichen pruefungZeichen = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabeAZazZiffernZeichen(getFeld(), PruefungAktenzeichenVerursacher.ERLAUBTE_ZEICHEN);
				addPruefung(pruefungZeichen, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME161));
			}
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 135, 133, 72, 112, 248, 60 })]
		static PruefungAktenzeichenVerursacher()
		{
			// Runs the base class's static setup first, then fills ERLAUBTE_ZEICHEN, so the list
			// is set before any instance builds its checks.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
			PruefungAktenzeichenVerursacher.ERLAUBTE_ZEICHEN = global::java.util.Arrays.asList(new global::java.lang.Character[] { global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.space, global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.fullStop, global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.hyphenMinus, global::de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.solidus });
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

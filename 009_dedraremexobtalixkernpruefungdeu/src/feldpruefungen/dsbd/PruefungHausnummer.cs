/*
 * Builds the checks for a house-number field. A blank value gets no rules at all. Otherwise three
 * rules are registered in order, with errors DSBD400, DSBD402 and DSBD404. The allowed special
 * characters sit in ERLAUBTE_ZEICHEN, which the static constructor builds once and every instance
 * shares.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungHausnummer : AbstractFeldPruefung
	{
		/// <summary>
		/// The list is built over object[] because its signature declares List&lt;Character&gt;, so
		/// its entries are Java Character values, not strings.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 137, 165, 72, 112, 255, 1,
			61
		})]
		static PruefungHausnummer()
		{
			// The only special characters allowed besides letters and digits; any other character
			// triggers error DSBD402.
			ERLAUBTE_ZEICHEN = Arrays.asList(new object[]
			{
				Sonderzeichen.BINDESTRICH,
				Sonderzeichen.PUNKT,
				Sonderzeichen.L_SLASH,
				Sonderzeichen.D_SLASH,
				Sonderzeichen.BRUCHSTRICH
			});
		}

		[LineNumberTable(new byte[]
		{
			159, 175, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungHausnummer(Feld feld)
			: base(feld)
		{
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 180, 127, 6, 101, 38, 134,
			145, 106, 38, 134, 145, 114, 148
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// The trimmed value is read once and cast to CharSequence so StringUtils.isNotBlank
			// can test it; the rules below are given the field itself.
			object value = getFeld().getTrimmedValue();
			CharSequence charSequence = CharSequence.Cast(value);
			// isNotBlank is false for null, empty and whitespace-only text. For "   " no rule is
			// registered, so the field raises none of these errors.
			if (StringUtils.isNotBlank(charSequence))
			{
				// Repeating the same special or blank character several times is reported as error
				// DSBD400.
				PruefungMehrfachGleichesSonderOderLeerzeichen pruefungMehrfachGleichesSonderOderLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
				addPruefung(pruefungMehrfachGleichesSonderOderLeerzeichen, new Fehler(FehlerNummerDSBD.DSBD400));
				// The three rules are separate registrations, so one value can collect several
				// errors. A value starting with a character outside the list fails both DSBD402
				// and DSBD404.
				PruefungBuchstabenZiffernZeichen pruefungBuchstabenZiffernZeichen = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld());
				addPruefung(pruefungBuchstabenZiffernZeichen, new Fehler(FehlerNummerDSBD.DSBD402));
				// Error DSBD404 applies when the value starts or ends with anything other than a
				// letter or digit, for example "12-".
				PruefungBeginntEndetBuchstabeZiffer pruefungBeginntEndetBuchstabeZiffer = new PruefungBeginntEndetBuchstabeZiffer(getFeld());
				addPruefung(pruefungBeginntEndetBuchstabeZiffer, new Fehler(FehlerNummerDSBD.DSBD404));
			}
		}

		/// <summary>
		/// Filled once in the static constructor and read by every instance when its rules are
		/// built.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Character;>;")]
		private static List ERLAUBTE_ZEICHEN;
	}
}

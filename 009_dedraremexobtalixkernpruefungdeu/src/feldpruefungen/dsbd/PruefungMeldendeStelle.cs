/*
 * Registers a Betriebsnummer check, with error DSBD480, on the field only when
 * StringUtils.isNotBlank accepts its trimmed value. For a value it rejects,
 * initialisierePruefungen adds no check.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungMeldendeStelle : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungMeldendeStelle(Feld feld)
			: base(feld)
		{
		}

		[LineNumberTable(new byte[] { 159, 171, 127, 3, 113, 147 })]
		[Signature("()V")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// The trimmed string is cast to a Java CharSequence because that is the type
			// StringUtils.isNotBlank takes.
			java.lang.CharSequence value = java.lang.CharSequence.Cast(getFeld().getTrimmedValue());
			if (StringUtils.isNotBlank(value))
			{
				PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
				addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSBD.DSBD480));
			}
		}
	}
}

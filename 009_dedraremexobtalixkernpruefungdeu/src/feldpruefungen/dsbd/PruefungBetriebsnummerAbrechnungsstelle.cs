/*
 * Registers the shared operating-number rule PruefungBetriebsnummer on the given field, paired
 * with error DSBD180, but only when the trimmed value is not empty. The constructor only passes
 * the field to the base class, and initialisierePruefungen reads it back through getFeld, so the
 * field must be set before the rules are built.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	/// <summary>
	/// The Signature attribute records the Java generic base type: AbstractFeldPruefung over
	/// FeldNameDSBD and FehlerNummerDSBD.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungBetriebsnummerAbrechnungsstelle : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		{
			159, 166, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungBetriebsnummerAbrechnungsstelle(Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// Declared to throw UngueltigeDatenException, a checked Java exception, so a caller must
		/// expect it while the rules are built.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 171, 115, 113, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// Only a non-empty trimmed value is tested, so a blank field passes without error DSBD180.
			if (String.instancehelper_length(getFeld().getTrimmedValue()) > 0)
			{
				// Reached only when trimming leaves at least one character, so a value of only
				// spaces gets no rule here.
				PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
				addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSBD.DSBD180));
			}
		}
	}
}

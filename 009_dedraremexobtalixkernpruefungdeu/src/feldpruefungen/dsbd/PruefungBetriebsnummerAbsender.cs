/*
 * Registers exactly one rule for the given field: PruefungBetriebsnummer, paired with error
 * DSBD020. Unlike PruefungBetriebsnummerAbrechnungsstelle above, it has no empty-value guard, so
 * the rule is added whatever the value is.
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

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	/// <summary>
	/// Records the Java generic base type, AbstractFeldPruefung over FeldNameDSBD and
	/// FehlerNummerDSBD.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungBetriebsnummerAbsender : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungBetriebsnummerAbsender(Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// The check list depends on nothing but this field. No other field or record is read, so
		/// every build produces the same single rule.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 171, 113, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// Whatever the shared rule rejects, including an empty value if it does so, is
			// reported as error DSBD020.
			PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
			addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSBD.DSBD020));
		}
	}
}

/*
 * Contract for the checks on one field, typed by a field-name type T and an error-number type E.
 * Three check methods each return a FeldPruefungErgebnis for E, three initialise methods return
 * nothing, and getFeld exposes the Feld for T. All six check and initialise methods are declared
 * to throw UngueltigeDatenException.
 */
using IKVM.Attributes;
using model = de.draremex.obtalix.kernpruefung.deuev.basis.model;
using exceptions = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung
{
	[Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;E::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>Ljava/lang/Object;")]
	public interface FeldPruefung
	{
		/// <summary>
		/// pruefe, pruefeFeldUebergreifend and pruefeBausteinUebergreifend share one result type,
		/// FeldPruefungErgebnis typed by E.
		/// </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		FeldPruefungErgebnis pruefe();

		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		FeldPruefungErgebnis pruefeFeldUebergreifend();

		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		FeldPruefungErgebnis pruefeBausteinUebergreifend();

		/// <summary>
		/// Each initialise method returns nothing, so whatever it sets up must live in the
		/// implementing object's state.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		void initialisierePruefungen();

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		void initialisiereFeldUebergreifendePruefungen();

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		void initialisiereBausteinUebergreifendePruefungen();

		/// <summary>
		/// Returns the Feld typed by the same T as this check.
		/// </summary>
		[Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<TT;>;")]
		model.Feld getFeld();
	}
}

/*
 * Contract, typed by a field-name type T and an error-number type E, that supplies a list of
 * FeldPruefung checks of the same T and E.
 */
using IKVM.Attributes;
using pruefungen = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefung;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefer
{
	[Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;E::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>Ljava/lang/Object;")]
	public interface BausteinPruefer
	{
		/// <summary>
		/// Building the list may throw UngueltigePrueferDatenException.
		/// </summary>
		[Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<TT;TE;>;>;")]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
		java.util.List getPruefungen();
	}
}

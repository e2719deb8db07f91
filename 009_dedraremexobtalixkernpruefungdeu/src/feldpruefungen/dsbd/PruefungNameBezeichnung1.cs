/*
 * Builds a fixed list of one rule, which depends neither on the field's value nor on any other
 * field.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	/// <summary>
	/// Registers one rule for this field: the trimmed value must not be empty, reported as error
	/// DSBD240.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungNameBezeichnung1 : AbstractFeldPruefung
	{
		/// <summary>
		/// Passes the field to the base class; initialisierePruefungen later reads it back through
		/// getFeld.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 165, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungNameBezeichnung1(Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// There is no blank guard here, unlike the house-number and Abrechnungsstelle checks,
		/// because an empty value is exactly what this rule reports.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 170, 113, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSBD.DSBD240));
		}
	}
}

/*
 * Supplies the checks for a VNIF building block, and there are none. The constructor only hands
 * the block to the base class, and getPruefungen returns a new empty list without reading any
 * field.
 */
using System.Runtime.CompilerServices;
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/" +
		"obtalix/kernpruefung/deuev/model/feld/FeldNameVNIF;Lde/draremex/obtalix/kernpruefung/deuev/m" +
		"odel/fehler/FehlerNummerVNIF;>;")]
	public class BausteinPrueferVNIF : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// Only the block is taken, and it goes straight to the base class; no other value is
		/// stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefun" +
			"g/deuev/model/feld/FeldNameVNIF;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 167, 105
			})]
		public BausteinPrueferVNIF(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein) : base(baustein)
		{
		}
		
		/// <summary>
		/// The declared UngueltigePrueferDatenException is never raised here because no field is
		/// looked up. A VNIF block with missing fields therefore passes through this class without
		/// an error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException))]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruef" +
			"ung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameVNIF;Lde/draremex/obtalix/kernpru" +
			"efung/deuev/model/fehler/FehlerNummerVNIF;>;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 172, 134
			})]
		public override java.util.List getPruefungen()
		{
			// A new list per call, so a caller that adds to it does not affect later calls.
			java.util.ArrayList arrayList = new java.util.ArrayList();
			return arrayList;
		}
	}
}

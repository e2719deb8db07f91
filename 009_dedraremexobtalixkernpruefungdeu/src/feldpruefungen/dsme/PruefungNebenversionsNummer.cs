/*
 * Field check that registers no checks of its own. It only passes the field to the base class and
 * triggers the base class's static setup.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungNebenversionsNummer : global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;)V")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 164, 105 })]
		public PruefungNebenversionsNummer(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// Registers nothing, so any value of the field, including an empty one, gets no error from
		/// this method.
		/// </summary>
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		static PruefungNebenversionsNummer()
		{
			// Only triggers the base class's static setup; this class has no static fields of its
			// own.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ClassInit()
        {
        }
	}
}

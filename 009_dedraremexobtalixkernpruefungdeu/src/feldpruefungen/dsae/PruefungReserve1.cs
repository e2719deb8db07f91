/*
 * Requires a DSAE reserve field to have length 0, and reports DSAE390 through a single
 * PruefungLaenge check added in initialisierePruefungen. The class keeps no state of its own. Its
 * constructor passes the field to the base class, and its static constructor only initialises the
 * base class.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	/// <summary>
	/// Checks a DSAE reserve field.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungReserve1 : AbstractFeldPruefung
	{
		/// <summary>
		/// Has no body. Calling it forces the static constructor, and so the base class
		/// initialisation, to run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;)V")]
		[LineNumberTable(new byte[] { 159, 165, 105 })]
		public PruefungReserve1(Feld feld)
			: base(feld)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 159, 170, 114, 115 })]
		public override void initialisierePruefungen()
		{
			PruefungLaenge.ClassInit();
			// The required length is 0, so any content in the field reports DSAE390. Whether padding
			// spaces count depends on how PruefungLaenge measures the value.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSAE.DSAE390));
		}

		[HideFromJava]
		static PruefungReserve1()
		{
			// Initialises the base class before this class's first use. The class has no static
			// fields of its own.
			AbstractFeldPruefung.ClassInit();
		}
	}
}

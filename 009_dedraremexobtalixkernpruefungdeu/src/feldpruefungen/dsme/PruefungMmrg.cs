/*
 * Builds the checks for a DSME flag field. After the optional-block checks tied to DBRG (error
 * numbers DSME350 and DSME939), a value of "J" adds one more check: the procedure code given to
 * the constructor must be RVTKV or WLTKV.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmrg : AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// The only procedure codes under which this field may be "J".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VFMM_J;

		/// <summary>
		/// Procedure code passed in by the caller. It is read only when the field is "J".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string vfmm;

		[LineNumberTable(new byte[]
		{
			159, 137, 69, 31, 1
		})]
		static PruefungMmrg()
		{
			PruefungMmrg.VFMM_J = Arrays.asList(new string[]
			{
				"RVTKV",
				"WLTKV"
			});
		}

		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159, 177, 138, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungMmrg(Feld feld, Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			this.vfmm = vfmm;
		}

		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159, 184, 149, 119, 108, 114, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			this.addPruefungenOptional(FehlerNummerDSME.DSME350, FehlerNummerDSME.DSME939, BausteinName.DBRG);
			// Any value other than "J" adds no procedure-code check. Example: field "J" with vfmm
			// "AGDEU" gives DSME352, while field "N" with the same code gives no error here.
			if (this.getFeld().getTrimmedValue().Equals("J"))
			{
				// Wraps the procedure code in a `Feld` so `PruefungInList` can check it like a
				// record field.
				Feld fNVFMM_MATRIX_FELD_NAME = new Feld(this.vfmm);
				// A "J" is accepted only when the procedure code is RVTKV or WLTKV; with any other
				// code it is reported as DSME352.
				PruefungInList pruefung = new PruefungInList(PruefungMmrg.VFMM_J, fNVFMM_MATRIX_FELD_NAME, true);
				this.addPruefung(pruefung, new Fehler(FehlerNummerDSME.DSME352));
			}
		}
	}
}

/*
 * Sets up two block-spanning checks for one DBKV field, both reporting error DBKV142, but only
 * when isPruefbar accepts three related fields for that error. Two of those fields come from the
 * DSME block (PERSONENGRUPPE and STAATSANGEHOERIGKEITS_SC) and the third is KENNZ_STORNO from the
 * DBME block. The constructor only stores the two blocks. They are read inside
 * initialisiereBausteinUebergreifendePruefungen, so their fields are looked up when that method
 * runs, not at construction.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungBeitragsgruppe : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// DSME block whose fields feed the DBKV142 gate; it is dereferenced without a null test,
		/// so it must be set.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsme;
		
		/// <summary>
		/// DBME block; it may be null, and the override below handles that case.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// Hands the checked field to the base class and keeps both blocks for later lookup; no
		/// validation happens here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 178, 137, 103, 135 })]
		public PruefungBeitragsgruppe(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsme, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme)
            : base(feld) {
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 187, 113, 177, 104, 147, 171, 127, 0, 113, 145, 127, 6, 148 })]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Calls getFeld on bausteinDsme unconditionally, so a null DSME block fails here
			// rather than skipping the check.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = this.bausteinDsme.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.PERSONENGRUPPE);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = this.bausteinDsme.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld3;
			// Without a DBME block, feld3 becomes a newly built Feld holding one space, so
			// isPruefbar still gets exactly three fields in the same order.
			if (this.bausteinDbme != null)
			{
				feld3 = this.bausteinDbme.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_STORNO);
			}
			else
			{
				string value = " ";
				feld3 = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(value);
			}
			// Nothing is registered unless isPruefbar returns true for DBKV142 with these three
			// fields; otherwise the field gets no block-spanning checks from this class.
			if (isPruefbar(model.fehler.FehlerNummerDBKV.DBKV142, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[3] { feld, feld2, feld3 }))
			{
				de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungIstBeitragsgruppe.ClassInit();
				// The first check runs PruefungIstBeitragsgruppe on this class's own field.
				de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungIstBeitragsgruppe pruefungIstBeitragsgruppe = new de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungIstBeitragsgruppe(this.getFeld());
				this.addPruefungBausteinUebergreifend(pruefungIstBeitragsgruppe, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV142));
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList.ClassInit();
				// The second check gives PruefungNotInList the one-element list "0000". Because
				// both checks carry DBKV142, a failure of either one yields the same error number.
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList pruefungNotInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(global::java.util.Arrays.asList(new string[1] { "0000" }), this.getFeld());
				this.addPruefungBausteinUebergreifend(pruefungNotInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV142));
			}
		}
		
		/// <summary>
		/// Calls the base class's ClassInit so that AbstractFeldPruefung's type initialization
		/// happens before this class is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static PruefungBeitragsgruppe()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
		}
	}
}

/*
 * Validates a DBKV field in two stages. initialisierePruefungen registers a numeric check for that
 * field under DBKV160. initialisiereFeldUebergreifendePruefungen derives an upper limit from the
 * period begin and end fields passed to the constructor and compares the field against it under
 * DBKV162. The limit comes from EntgeltUtil at the moment that method runs, so the begin and end
 * fields must already hold their values by then. If EntgeltUtil throws WertelistenException, the
 * comparison is replaced by a PruefungFuegeFehlerHinzu check under the same error number.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungLaufendesEntgeltKv : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Period begin field; it is passed both to the isPruefbar gate and to the limit
		/// calculation.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumBeginn;
		
		/// <summary>
		/// Period end field; it is used the same way as the begin field.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumEnde;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// Only stores the two period fields next to the checked field; they are not read until
		/// initialisiereFeldUebergreifendePruefungen runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 137, 103, 103 })]
		public PruefungLaufendesEntgeltKv(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumBeginn, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldZeitraumEnde)
            : base(feld) {
			this.feldZeitraumBeginn = feldZeitraumBeginn;
			this.feldZeitraumEnde = feldZeitraumEnde;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 114, 115 })]
		public override void initialisierePruefungen()
		{
			// Registers PruefungNumerisch with the flag true on this field, reported as DBKV160.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch.ClassInit();
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNumerisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pruefungNumerisch, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV160));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 188, 159, 9, 171, 152, 111, 157, 126, 159, 0, 97, 114, 178 })]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// The limit check for DBKV162 is registered only when isPruefbar accepts both period
			// fields; otherwise nothing is added.
			if (isPruefbar(model.fehler.FehlerNummerDBKV.DBKV162, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[2] { this.feldZeitraumBeginn, this.feldZeitraumEnde }))
			{
				// A new Feld with the text "000" is the first argument to
				// getAnteiligeBeitrBemGrKv, ahead of the begin and end fields.
				string text = "000";
				de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(text);
				try
				{
					// Calls the shared EntgeltUtil instance and converts the returned number to a
					// double.
					double value = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.EntgeltUtil.getInstance().getAnteiligeBeitrBemGrKv(feld, this.feldZeitraumBeginn, this.feldZeitraumEnde).doubleValue();
					// Example: a returned value of 1000.0 times 1.033333 is 1033.333, ceil gives
					// 1034.0, and d2i turns it into the int 1034.
					double num = 1.033333;
					double value2 = global::java.lang.Math.ceil(value * num);
					// d2i follows the Java conversion rule: NaN becomes 0 and values beyond the
					// int range clamp to its minimum or maximum.
					int num2 = global::IKVM.Runtime.ByteCodeHelper.d2i(value2);
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich.ClassInit();
					// The limit is boxed as a Double and passed to PruefungKleinerGleich along
					// with the field and the value 2. The check is added through the
					// block-spanning method under DBKV162.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich pruefungKleinerGleich = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungKleinerGleich(this.getFeld(), global::java.lang.Double.valueOf(num2), 2);
					this.addPruefungBausteinUebergreifend(pruefungKleinerGleich, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV162));
				}
				catch (de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException)
				{
					// A WertelistenException during the calculation does not propagate. Instead
					// PruefungFuegeFehlerHinzu is registered on this field for the same DBKV162.
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu.ClassInit();
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu pruefungFuegeFehlerHinzu = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu(this.getFeld());
					this.addPruefungBausteinUebergreifend(pruefungFuegeFehlerHinzu, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV162));
				}
			}
		}
		
		/// <summary>
		/// Makes sure AbstractFeldPruefung's type initialization happens before this class is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static PruefungLaufendesEntgeltKv()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
		}
	}
}

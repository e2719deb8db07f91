/*
 * Validates a DBKV field in two stages. The field-level stage requires a numeric value, reported
 * as DBKV030, and then PruefungInterval with bounds 0 and 30, reported as DBKV032. The cross-field
 * stage looks at the three running-pay fields for KV, RV and AV. If any of them parses to a
 * positive integer, the field is checked with PruefungNotInList against the shared list
 * GRUNDSTELLUNG and reported as DBKV036. The pay fields are parsed when
 * initialisiereFeldUebergreifendePruefungen runs, so they must be filled by then.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungSvTage : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Shared by every instance and filled once in the static constructor with the one-element
		/// list "00". Arrays.asList gives a fixed-size list, so adding or removing entries throws.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List GRUNDSTELLUNG;
		
		/// <summary>
		/// Passed only to the isPruefbar gate for DBKV036; its value is not read anywhere else in
		/// this class.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldKennzst;
		
		/// <summary>
		/// Running-pay field for KV. It is parsed as an int with Integer.parseInt after trimming.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltKv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltRv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltAv;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// The base class's ClassInit runs before GRUNDSTELLUNG is assigned, so the list is in
		/// place before any instance can register the DBKV036 check.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 137, 133, 24 })]
		static PruefungSvTage()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
			PruefungSvTage.GRUNDSTELLUNG = global::java.util.Arrays.asList(new string[1] { "00" });
		}
		
		/// <summary>
		/// Stores the four related fields; none is parsed or checked at construction.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 137, 103, 103, 104, 104 })]
		public PruefungSvTage(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldKennzst, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltKv, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltRv, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLaufendesEntgeltAv)
            : base(feld) {
			this.feldKennzst = feldKennzst;
			this.feldLaufendesEntgeltKv = feldLaufendesEntgeltKv;
			this.feldLaufendesEntgeltRv = feldLaufendesEntgeltRv;
			this.feldLaufendesEntgeltAv = feldLaufendesEntgeltAv;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 3, 114, 145, 116, 115 })]
		public override void initialisierePruefungen()
		{
			// The numeric check on the field (DBKV030) is registered before the interval check
			// (DBKV032). Both are field-level checks added with addPruefung.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch.ClassInit();
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNumerisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pruefungNumerisch, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV030));
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval.ClassInit();
			// The bounds are 0 and 30; as the second check registered here, it comes after the
			// numeric check.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval pruefungInterval = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(0, 30, this.getFeld());
			this.addPruefung(pruefungInterval, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV032));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 12, 191, 27, 113, 113, 113, 108, 118, 159, 12, 98, 182 })]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// Nothing is registered for DBKV036 unless isPruefbar accepts all four fields: the
			// indicator and the three pay fields.
			if (isPruefbar(model.fehler.FehlerNummerDBKV.DBKV036, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[4] { this.feldKennzst, this.feldLaufendesEntgeltKv, this.feldLaufendesEntgeltRv, this.feldLaufendesEntgeltAv }))
			{
				try
				{
					// Each value is trimmed and then parsed. An empty, non-numeric or
					// out-of-int-range value throws NumberFormatException, which ends the block
					// before any check is added.
					int entgeltKv = global::java.lang.Integer.parseInt(this.feldLaufendesEntgeltKv.getTrimmedValue());
					int entgeltRv = global::java.lang.Integer.parseInt(this.feldLaufendesEntgeltRv.getTrimmedValue());
					int entgeltAv = global::java.lang.Integer.parseInt(this.feldLaufendesEntgeltAv.getTrimmedValue());
					// Example: KV "150", RV "0" and AV "0" give 150 > 0, so the check is added.
					// All zeros, or only negative values such as "-5", add nothing.
					if (entgeltKv > 0 || entgeltRv > 0 || entgeltAv > 0)
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList.ClassInit();
						// GRUNDSTELLUNG is passed to PruefungNotInList together with this class's
						// own field. The check is added as a cross-field check with
						// addPruefungFeldUebergreifend.
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList pruefungNotInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungSvTage.GRUNDSTELLUNG, this.getFeld());
						this.addPruefungFeldUebergreifend(pruefungNotInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV036));
					}
				}
				catch (global::java.lang.NumberFormatException ex)
				{
					// A parse failure in any of the three fields is only logged at FINE. As a
					// result DBKV036 is never registered, even when another pay field is positive.
					de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.logger.log(global::java.util.logging.Level.FINE, ex.toString());
				}
			}
		}
	}
}

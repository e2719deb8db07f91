/*
 * Checks a four-character contribution-group field against four lists of allowed single-character
 * strings supplied by the caller, one per position: KV, RV, ALV and PV. The field passes only if
 * its trimmed value has exactly four characters and each character, taken as a one-character
 * string, is contained in its list.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefungen
{
    public class PruefungBeitragsgruppeZulaessig : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		private const int INDEX_0 = 0;

		private const int INDEX_1 = 1;

		private const int INDEX_2 = 2;

		private const int INDEX_3 = 3;

		private const int INDEX_4 = 4;

		private const int ZUL_LAENGE = 4;

		/// <summary>
		/// Allowed values for the first character; rv, alv and pv cover characters two to four, in
		/// that order.
		/// </summary>
		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List kv;

		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List rv;

		[NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List alv;

		[NonSerialized]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		private global::java.util.List pv;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 187, 105, 103, 103, 104, 104 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>;Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;)V")]
		public PruefungBeitragsgruppeZulaessig(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.util.List kv, global::java.util.List rv, global::java.util.List alv, global::java.util.List pv)
			: base(feld)
		{
			this.kv = kv;
			this.rv = rv;
			this.alv = alv;
			this.pv = pv;
		}

		[LineNumberTable(new byte[] { 4, 130, 118, 172, 105, 110, 194, 105, 110, 194, 106, 111, 194, 106, 111, 164, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override bool pruefe()
		{
			// Each check can only clear ergebnis, so all four positions are tested even after one
			// has failed. Example: "1101" with kv [1], rv [1], alv [0,1] and pv [1] passes; "1102"
			// fails at PV.
			int ergebnis = 1;
			// Trimming comes first, so surrounding spaces do not count toward the length of four.
			// Any other length fails without consulting the lists.
			if (getFeld().getTrimmedValue().Length == 4)
			{
				string trimmedValue = getFeld().getTrimmedValue();
				// Compared as strings, so a list entry must be exactly the one character, for
				// example "1", not "01" or " 1".
				string kvWert = trimmedValue.Substring(0, 1);
				if (!kv.contains(kvWert))
				{
					ergebnis = 0;
				}
				string rvWert = trimmedValue.Substring(1, 1);
				if (!rv.contains(rvWert))
				{
					ergebnis = 0;
				}
				string alvWert = trimmedValue.Substring(2, 1);
				if (!alv.contains(alvWert))
				{
					ergebnis = 0;
				}
				string pvWert = trimmedValue.Substring(3, 1);
				if (!pv.contains(pvWert))
				{
					ergebnis = 0;
				}
			}
			else
			{
				ergebnis = 0;
			}
			return ergebnis != 0;
		}
	}
}

/*
 * Checks a four-digit contribution-group field against fixed rules for each position, some of
 * which depend on an optional reference date. The first digit may be anything but 7 or 8, and 2 is
 * rejected when the date lies after 31 Dec 2008. The second must be 0, 1, 3, 5 or 9, or 2, 4 or 6
 * while the date is not after 31 Dec 2004. The third and fourth must be 0, 1, 2 or 9. Without a
 * date, the date-bound rules are skipped and those values pass.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefungen
{
    public class PruefungIstBeitragsgruppe : de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private const int INDEX_0 = 0;

		private const int INDEX_1 = 1;

		private const int INDEX_2 = 2;

		private const int INDEX_3 = 3;

		private const int INDEX_4 = 4;

		private const int LAENGE_BEITRAGSGRUPPE = 4;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private static global::java.util.List KRANK_NICHT_ERLAUBT = global::java.util.Arrays.asList(new global::java.lang.Integer[2]
        {
            global::java.lang.Integer.valueOf(7),
            global::java.lang.Integer.valueOf(8)
        });

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private static global::java.util.List RENTE_ERLAUBT = global::java.util.Arrays.asList(new global::java.lang.Integer[5]
        {
            global::java.lang.Integer.valueOf(0),
            global::java.lang.Integer.valueOf(1),
            global::java.lang.Integer.valueOf(3),
            global::java.lang.Integer.valueOf(5),
            global::java.lang.Integer.valueOf(9)
        });

		/// <summary>
		/// Second digits accepted only up to the 2004 cut-off. They are tested before RENTE_ERLAUBT
		/// and never reach it.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.util.List RENTE_ERLAUBT_BIS_2004 = global::java.util.Arrays.asList(new global::java.lang.Integer[3]
        {
            global::java.lang.Integer.valueOf(2),
            global::java.lang.Integer.valueOf(4),
            global::java.lang.Integer.valueOf(6)
        });

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private static global::java.util.List ARBEITSLOS_ERLAUBT = global::java.util.Arrays.asList(new global::java.lang.Integer[4]
        {
            global::java.lang.Integer.valueOf(0),
            global::java.lang.Integer.valueOf(1),
            global::java.lang.Integer.valueOf(2),
            global::java.lang.Integer.valueOf(9)
        });

		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::java.util.List PFLEGE_ERLAUBT = global::java.util.Arrays.asList(new global::java.lang.Integer[4]
        {
            global::java.lang.Integer.valueOf(0),
            global::java.lang.Integer.valueOf(1),
            global::java.lang.Integer.valueOf(2),
            global::java.lang.Integer.valueOf(9)
        });

		/// <summary>
		/// The cut-off dates are rebuilt in every instance by both constructors.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Date dez2008;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Date dez2004;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Date zeitraum;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>;)V")]
		[LineNumberTable(new byte[] { 159, 191, 233, 51, 121, 249, 77, 103 })]
		public PruefungIstBeitragsgruppe(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
			// GregorianCalendar counts months from 0, so 11 is December: the cut-offs are 31 Dec
			// at midnight in the local time zone. after() is strict, so a zeitraum at exactly that
			// instant is not after it.
			dez2008 = new global::java.util.GregorianCalendar(2008, 11, 31).getTime();
			dez2004 = new global::java.util.GregorianCalendar(2004, 11, 31).getTime();
			// A null zeitraum switches off both date rules in pruefe.
			zeitraum = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>;Ljava/util/Date;)V")]
		[LineNumberTable(new byte[] { 12, 233, 38, 121, 249, 90, 103 })]
		public PruefungIstBeitragsgruppe(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.util.Date zeitraum)
			: base(feld)
		{
			dez2008 = new global::java.util.GregorianCalendar(2008, 11, 31).getTime();
			dez2004 = new global::java.util.GregorianCalendar(2004, 11, 31).getTime();
			this.zeitraum = zeitraum;
		}

		[LineNumberTable(new byte[] { 18, 130, 115, 231, 71, 120, 127, 0, 100, 114, 194, 120, 114, 123, 132, 114, 194, 120, 114, 194, 121, 115, 147, 97, 194 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool pruefe()
		{
			int ergebnis = 1;
			// Length is measured after trimming; any length other than four fails without parsing.
			if (getFeld().getTrimmedValue().Length != 4)
			{
				ergebnis = 0;
			}
			else
			{
				try
				{
					// A non-digit character, including a sign on its own, makes parseInt throw;
					// the catch below turns that into a failed check.
					int kvWert = global::java.lang.Integer.parseInt(getFeld().getTrimmedValue().Substring(0, 1));
					// Example: "2111" fails when zeitraum is in 2010 but passes with a null
					// zeitraum or one in 2008.
					if (kvWert == 2 && zeitraum != null && zeitraum.after(dez2008))
					{
						ergebnis = 0;
					}
					else if (KRANK_NICHT_ERLAUBT.contains(global::java.lang.Integer.valueOf(kvWert)))
					{
						ergebnis = 0;
					}
					int rvWert = global::java.lang.Integer.parseInt(getFeld().getTrimmedValue().Substring(1, 1));
					// Example: "0200" fails with a zeitraum in 2005 but passes with one in 2003 or
					// with a null zeitraum.
					if (RENTE_ERLAUBT_BIS_2004.contains(global::java.lang.Integer.valueOf(rvWert)))
					{
						if (zeitraum != null && zeitraum.after(dez2004))
						{
							ergebnis = 0;
						}
					}
					else if (!RENTE_ERLAUBT.contains(global::java.lang.Integer.valueOf(rvWert)))
					{
						ergebnis = 0;
					}
					int alvWert = global::java.lang.Integer.parseInt(getFeld().getTrimmedValue().Substring(2, 1));
					// As with the other positions, a failure only clears ergebnis, so the
					// remaining digits are still parsed and checked.
					if (!ARBEITSLOS_ERLAUBT.contains(global::java.lang.Integer.valueOf(alvWert)))
					{
						ergebnis = 0;
					}
					int pvWert = global::java.lang.Integer.parseInt(getFeld().getTrimmedValue().Substring(3, 1));
					if (!PFLEGE_ERLAUBT.contains(global::java.lang.Integer.valueOf(pvWert)))
					{
						ergebnis = 0;
					}
				}
				catch (global::java.lang.NumberFormatException)
				{
					// A parse failure at any position marks the whole value invalid instead of
					// passing the exception on.
					ergebnis = 0;
				}
			}
			return ergebnis != 0;
		}
	}
}

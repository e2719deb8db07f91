using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    /// <summary>
    /// Die Klasse "BausteinPrueferDBBF" ist der Pruefer für den Baustein DBBF.
    /// Sie definiert welche Feldpruefung für die Felder des Bausteins getätigt werden.
    /// 
    /// Anmerkung: die Feldpruefungen können nicht eindeutig den Pruefungen A-Z zugeordnet werden,
    /// da die Pruefungen in der Scoring-Funktion nicht eindeutig nach Pruefungsnummern
    /// aufgeführt sind. Zur Verständlichkeit wurde versucht die Pruefungen so genau wie
    /// möglich abzubilden.
    /// 
    /// Die Anzahl und die Art der Felder müssen im Baustein-Generator definiert sein.
    /// Wird eine Feldpruefung für ein nicht vorhandenes Feld getätigt, so wird UngueltigePrueferDatenException geworfen.
    /// 
    /// @see PruefungAnzahlBf
    /// @see PruefungReserve
    /// @see PruefungBestandsfehler
    /// </summary>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBBF;>;")]
    public class BausteinPrueferDBBF : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;>;)V")]
        [LineNumberTable(new byte[] { 159, 171, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinPrueferDBBF(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein) : base(baustein)
		{
		}

        /// <summary>
        /// The number of stock error fields checked depends on the stated count, so the length of
        /// the list varies by block: two fixed checks plus one check per stated error.
        /// </summary>
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBBF;>;>;")]
        [LineNumberTable(new byte[]
		{
			159, 176, 102, 167, 108, 140, 102, 159, 22, 109,
			237, 69, 109, 140, 104, 112, 134, 100, 191, 22,
			238, 56, 239, 75
		})]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List getPruefungen()
		{
			ArrayList arrayList = new ArrayList();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = getBaustein();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF.KENNUNG);
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF.ANBF);
			if (feld == null || feld2 == null)
			{
				string text = new StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ")
					.append(baustein)
					.toString();
				throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text);
			}
			// The count and reserve checks are added before the count is parsed, so they appear
			// first in the list.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf.PruefungAnzahlBf(feld));
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf.PruefungReserve(feld2));
			// The count is parsed directly from the field text. Text that is not a number adds no
			// stock error checks and is left to the count check to report. A count
			// of zero or less adds no stock error checks.
			int num;
			try
			{
				num = java.lang.Integer.parseInt(feld.getTrimmedValue());
			}
			catch (java.lang.NumberFormatException)
			{
				num = 0;
			}
			// The stock error fields are assumed to follow RESERVE one after another in the
			// declaration order of FeldNameDBBF; reordering that enum would make this loop read
			// the wrong fields.
			int num2 = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF.RESERVE.ordinal();
			for (int i = 0; i < num && num2 < de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF.values().Length; i++)
			{
				// A count larger than the number of enum constants after RESERVE stops the loop at the
				// last constant; the count check reports the mismatch.
				// Example: with RESERVE at ordinal 2 and a count of 3, ordinals 2, 3 and 4 are read.
				de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld3 = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBF.values()[num2]);
				num2++;
				// A field that the enum defines but the block lacks fails the whole block; checks
				// already added are discarded together with the list.
				if (feld3 == null)
				{
					string text2 = new StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ")
						.append(baustein)
						.toString();
					throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text2);
				}
				arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf.PruefungBestandsfehler(feld3));
			}
			return arrayList;
		}
	}
}

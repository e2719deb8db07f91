using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    /// <summary>
    /// Die Klasse "BausteinPrueferDBRG" ist der Pruefer für den Baustein DBRG.
    /// Sie definiert welche Feldpruefung für die Felder des Bausteins getätigt werden.
    /// 
    /// Anmerkung: die Feldpruefungen können nicht eindeutig den Pruefungen A-Z zugeordnet werden,
    /// da die Pruefungen in der Scoring-Funktion nicht eindeutig nach Pruefungsnummern
    /// aufgeführt sind. Zur Verständlichkeit wurde versucht die Pruefungen so genau wie
    /// möglich abzubilden.
    /// 
    /// Die Anzahl und die Art der Felder müssen im Baustein-Generator definiert sein.
    /// Wird eine Feldpruefung für ein nicht vorhandenes Feld getätigt, so wird UngueltigePrueferDatenException geworfen.
    /// </summary>
    /// <seealso cref="PruefungZaehler"/>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBRG;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBRG;>;")]
    public class BausteinPrueferDBRG : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
        /// <summary>
        /// This block needs nothing beyond its own fields, so the constructor takes only the block.
        /// </summary>
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBRG;>;)V")]
        [LineNumberTable(new byte[] { 159, 170, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinPrueferDBRG(de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein) : base(baustein)
		{
		}

        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBRG;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBRG;>;>;")]
        [LineNumberTable(new byte[]
		{
			159, 177, 102, 135, 140, 99, 117, 53, 203, 141
		})]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List getPruefungen()
		{
			// A fresh list is built on each call.
			ArrayList arrayList = new ArrayList();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = getBaustein();
			// Only the counter field is checked; any other fields in the block get no field check
			// here.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = baustein.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBRG.ZAEHLER);
			// A missing counter field means the block was generated without it, which is an error
			// in the data setup and not a content error.
			if (feld == null)
			{
				string text = new StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ")
					.append(baustein)
					.toString();
				throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text);
			}
			// The result always holds exactly one check.
			arrayList.add(new de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbrg.PruefungZaehler(feld));
			return arrayList;
		}
	}
}

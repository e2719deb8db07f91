/*
 * Passes when the field value falls inside at least one interval of pruefIntervalle. Each interval
 * is handed to PruefungInterval with the same field. An empty list leaves result at 0 and returns
 * false. A missing field or value throws UngueltigeDatenException.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungInListInterval : AbstractPruefung
	{
		[NonSerialized]
		private global::java.util.List pruefIntervalle;

		public PruefungInListInterval(global::java.util.List pruefIntervalle, Feld feld) : base(feld)
		{
			this.pruefIntervalle = pruefIntervalle;
		}

		public override bool pruefe()
		{
			int result = 0;
			if (getFeld() != null && getFeld().getTrimmedValue() != null)
			{
				global::java.util.Iterator iter = pruefIntervalle.iterator();
				while (iter.hasNext())
				{
					// Each entry must be an int[]. One element means the single value {v} as the
					// interval v to v; elements after the second are ignored.
					int[] ints = (int[]) iter.next();
					int od = ints[0];
					int _do = od;
					if (ints.Length > 1)
					{
						_do = ints[1];
					}
					global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval interval = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval(od, _do, getFeld());
					// Once result is 1, the && short-circuits and later intervals are no longer
					// tested. For example, with {1,5} and {7} and value 7, the first test gives 0
					// and the second gives 1.
					result = ((result == 0) && !interval.pruefe() ? 0 : 1);
				}
			}
			else
			{
				string msg = "Fehler in der Pruefung >Wert ist in einem der Intervalle der Intervall-Liste enthalten< Wert des Feldes fehlt.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException(msg);
			}
			return result != 0;
		}
	}
}

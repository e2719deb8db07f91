/*
 * Holds a named block of Feld objects kept in a java.util.List. Callers can look up one field by
 * its FeldName or rebuild the block's raw text by joining the field values in list order.
 */
using System;

using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	public class Baustein : java.lang.Object
	{

		[NonSerialized]
		private readonly List felder;

		[NonSerialized]
		private readonly BausteinName name;

		public Baustein(BausteinName name, List felder)

		{

			this.name = name;
			this.felder = felder;
		}

		public virtual List getFelder()
		{
			return felder;
		}

		/// <summary>
		/// Appends every field's value in list order with no separator, so fields "AB" and "12 "
		/// give "AB12 ". Each element is cast to Feld.
		/// </summary>
		public virtual string getValue()
		{
			StringBuilder stringBuilder = new StringBuilder();
			Iterator iterator = felder.iterator();
			while (iterator.hasNext())
			{
				Feld feld = (Feld) iterator.next();
				stringBuilder.append(feld.getValue());
			}
			return stringBuilder.toString();
		}

		public virtual BausteinName getName()
		{
			return name;
		}

		/// <summary>
		/// Returns the first field whose name equals feldName, so later fields with the same name
		/// are never reached. A null feldName or no match gives null.
		/// </summary>
		public virtual Feld getFeld(FeldName feldName)
		{
			Feld result = null;
			if (feldName != null)
			{
				Iterator iterator = felder.iterator();
				while (iterator.hasNext())
				{
					Feld feld = (Feld) iterator.next();
					if (java.lang.Object.instancehelper_equals(feldName, feld.getName()))
					{
						result = feld;
						break;
					}
				}
			}
			return result;
		}

		public override string toString()
		{
			return (new StringBuilder("Baustein name=")).append(name).append(" [").append(felder).append("]").toString();
		}
	}

}

/*
 * Holds a record as a java.util.List of Baustein objects. Blocks are found by BausteinName through
 * linear scans that compare names with equals.
 */
using System;

using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	public class SimpleDatensatz : java.lang.Object, Datensatz
	{

		[NonSerialized]
		private readonly List bausteine;

		public SimpleDatensatz(List bausteine)
		{
			this.bausteine = bausteine;
		}

		/// <summary>
		/// Returns the first block whose name is equal, or null when name is null or nothing
		/// matches. Each element is cast to Baustein.
		/// </summary>
		public virtual Baustein getBaustein(BausteinName name)
		{
			Baustein result = null;
			if (name != null)
			{
				Iterator iterator = bausteine.iterator();
				while (iterator.hasNext())
				{
					Baustein baustein = (Baustein) iterator.next();
					if (name.equals(baustein.getName()))
					{
						result = baustein;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the same scan as getBaustein but only reports whether a match exists. A null name
		/// gives false.
		/// </summary>
		public virtual bool containsBaustein(BausteinName name)
		{
			bool result = false;
			if (name != null)
			{
				Iterator iterator = bausteine.iterator();
				while (iterator.hasNext())
				{
					Baustein baustein = (Baustein) iterator.next();
					if (name.equals(baustein.getName()))
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the same list object passed to the constructor, not a copy.
		/// </summary>
		public virtual List getBausteine()
		{
			return bausteine;
		}

		public override string toString()
		{
			return (new StringBuilder("SimpleDatensatz [bausteine=")).append(bausteine).append("]").toString();
		}
	}

}

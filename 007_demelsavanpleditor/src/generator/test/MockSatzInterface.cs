/*
 * Holds every field value as text in one map, keyed by a path built from the field descriptor and
 * its ancestors. The typed setters store text, and the typed getters parse it back from that text.
 * Field lengths are derived from the indices found in keys already written.
 */
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.test
{
	/// <summary>
	/// A record for trying a rule class without input data: it starts empty, keeps what the rules
	/// write into it (by the field's hierarchy and indices) and gives it back; sub-records are
	/// the record itself, and a field has as many repetitions as were written.
	/// </summary>
	internal class MockSatzInterface : java.lang.Object, SatzInterface
	{
		/// <summary>
		/// Maps the path from keyOf to the stored text; the typed setters put text here and
		/// setLeerWert removes the entry.
		/// </summary>
		private java.util.HashMap values = new java.util.HashMap();

		/// <summary>
		/// Walks from the field up through getVorgaenger and puts each level in front of the key,
		/// so the outermost level comes first. For example, field B with index 2 under field A
		/// without indices gives "B[2]" first, then "A.B[2]".
		/// </summary>
		private static string keyOf(FeldDeskriptorInterface fd)
		{
			java.lang.StringBuffer key = new java.lang.StringBuffer();
			for (FeldDeskriptorInterface f = fd; f != null; f = f.getVorgaenger())
			{
				java.lang.StringBuffer part = new java.lang.StringBuffer(java.lang.String.valueOf(f.getFeldNameTB()));
				int[] indices = f.getIndizes();
				if (indices != null)
				{
					for (int i = 0; i < indices.Length; i++)
					{
						part.append('[').append(indices[i]).append(']');
					}
				}
				key.insert(0, key.length() == 0 ? part.toString() : part.toString() + ".");
			}
			return key.toString();
		}

		public virtual SatzInterface getSubSatz(FeldDeskriptorInterface fd)
		{
			return this;
		}

		/// <summary>
		/// The length is one more than the largest number directly after the prefix. For example,
		/// the keys "A.B[0]" and "A.B[3].C" give 4, and no matching key gives 0.
		/// </summary>
		public virtual int getLaenge(FeldDeskriptorInterface fd, int[] indizes)
		{
			string prefix = keyOf(fd) + "[";
			int length = 0;
			for (java.util.Iterator it = values.keySet().iterator(); it.hasNext();)
			{
				string key = (string)it.next();
				if (key.StartsWith(prefix, System.StringComparison.Ordinal))
				{
					int end = key.IndexOf(']', prefix.Length);
					int index;
					if (end > prefix.Length && int.TryParse(key.Substring(prefix.Length, end - prefix.Length), out index))
					{
						length = System.Math.Max(length, index + 1);
					}
				}
			}
			return length;
		}

		public virtual bool hatWert(FeldDeskriptorInterface fd)
		{
			return values.get(keyOf(fd)) != null;
		}

		public virtual string getString(FeldDeskriptorInterface fd)
		{
			object value = values.get(keyOf(fd));
			return value == null ? null : java.lang.String.valueOf(value);
		}

		public virtual void setString(FeldDeskriptorInterface fd, string value)
		{
			values.put(keyOf(fd), value);
		}

		public virtual long getLong(FeldDeskriptorInterface fd)
		{
			try
			{
				// A missing value reaches parseLong as null and fails like bad text, so it is also
				// reported as WertNichtTypgerechtException.
				return java.lang.Long.parseLong(getString(fd));
			}
			catch (java.lang.NumberFormatException)
			{
				throw new WertNichtTypgerechtException(keyOf(fd));
			}
		}

		public virtual void setLong(FeldDeskriptorInterface fd, long value)
		{
			values.put(keyOf(fd), java.lang.String.valueOf(value));
		}

		public virtual double getDouble(FeldDeskriptorInterface fd)
		{
			try
			{
				return java.lang.Double.parseDouble(getString(fd));
			}
			catch (java.lang.NumberFormatException)
			{
				throw new WertNichtTypgerechtException(keyOf(fd));
			}
		}

		public virtual void setDouble(FeldDeskriptorInterface fd, double value)
		{
			values.put(keyOf(fd), java.lang.String.valueOf(value));
		}

		public virtual bool getBool(FeldDeskriptorInterface fd)
		{
			// parseBoolean is true only for "true" in any letter case, so a missing or other value
			// reads as false and never throws.
			return java.lang.Boolean.parseBoolean(getString(fd));
		}

		public virtual void setBool(FeldDeskriptorInterface fd, bool value)
		{
			values.put(keyOf(fd), java.lang.String.valueOf(value));
		}

		public virtual void setLeerWert(FeldDeskriptorInterface fd)
		{
			// Removing the key makes hatWert false and getString null, and it no longer counts
			// toward getLaenge.
			values.remove(keyOf(fd));
		}
	}
}

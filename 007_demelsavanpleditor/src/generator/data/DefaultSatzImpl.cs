/*
 * Keeps one record's field values as a tree of Java collections: the root Map links each field
 * name to either a plain value or a Vector, and a Vector of HashMaps stands for a repeated group
 * whose elements hold their own fields. Every accessor first calls getValues on the descriptor's
 * getVorgaenger chain, which recurses up to the top and then walks back down, choosing at each
 * level the Vector element named by the last entry of getIndizes. The typed getters read through
 * getValue and convert the stored object, and the typed setters box the value and store it through
 * setValue. getSubSatz must create a group's Vector before anything below that group is read or
 * written, because getValues casts each ancestor entry to Vector and indexes it directly.
 */
using IKVM.Runtime;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
namespace de.melsavan.pleditor.generator.data
{
	[IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.runtime.plausi.SatzInterface", "java.io.Serializable" })]
	[global::System.Serializable]
	internal class DefaultSatzImpl : java.lang.Object, de.melsavan.pleditor.generator.runtime.plausi.SatzInterface, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Version number used by Java serialization when checking that a stream matches this
		// class.
		private const long serialVersionUID = 1L;

		// Top-level map of the record; the reference is kept as given, so the caller's map and
		// this record share every later change.
		private Map rootValues;

		// Passed to getRootValues once getValues reaches the top of a descriptor chain; with null,
		// as both constructors leave it, the walk ends at rootValues.
		private FeldDeskriptorInterface structure;

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 9, 136, 103, 103 })]
		public DefaultSatzImpl(Map rootValues)
			 : 
			base()
		{
			this.rootValues = rootValues;
			this.structure = null;
		}

		// Returns the map that holds the fields of the group pDeskriptor names, or the root map
		// for null. Example: a descriptor for group "A" with indizes [2] and no predecessor gives
		// root["A"], a Vector, then its element 2, a HashMap.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 23, 131, 141, 146, 130, 146, 177, 109, 162, 173 })]
		public virtual Map getValues(FeldDeskriptorInterface pDeskriptor)
		{
			Map values;
			if (pDeskriptor != null)
			{
				Map map = this.getValues(pDeskriptor.getVorgaenger());
				Vector vector = (Vector)map.get(pDeskriptor.getFeldNameTB());
				int num = 0;
				// A descriptor without indices means element 0, so a group that occurs only once
				// still lives in a one-element Vector.
				if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
				{
					num = pDeskriptor.getIndizes()[pDeskriptor.getIndizes().Length - 1];
				}
				values = (HashMap)vector.get(num);
			}
			else
			{
				values = this.getRootValues(this.structure);
			}
			return values;
		}

		// Same walk as getValues, but the null case returns rootValues itself, which ends the
		// recursion that getValues starts from structure.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 50, 131, 141, 146, 130, 146, 177, 109, 162, 167 })]
		private Map getRootValues(FeldDeskriptorInterface pDeskriptor)
		{
			Map values;
			if (pDeskriptor != null)
			{
				Map map = this.getRootValues(pDeskriptor.getVorgaenger());
				Vector vector = (Vector)map.get(pDeskriptor.getFeldNameTB());
				int num = 0;
				if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
				{
					num = pDeskriptor.getIndizes()[pDeskriptor.getIndizes().Length - 1];
				}
				values = (HashMap)vector.get(num);
			}
			else
			{
				values = this.rootValues;
			}
			return values;
		}

		// Reads one field from the map of its parent group. A Vector holds repeated values and is
		// indexed by the last entry of getIndizes; anything else is returned as stored, whatever
		// indices the descriptor has.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 81, 141, 134, 141, 139, 130, 146, 177, 142, 109, 162, 130, 162, 162, 162, 162 })]
		public virtual object getValue(FeldDeskriptorInterface pDeskriptor)
		{
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			object value;
			if (values != null)
			{
				object obj = values.get(pDeskriptor.getFeldNameTB());
				if (obj != null && obj is Vector)
				{
					int num = 0;
					if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
					{
						num = pDeskriptor.getIndizes()[pDeskriptor.getIndizes().Length - 1];
					}
					// An index past the end gives null rather than an exception. Example: a Vector
					// of size 2 read at index 2 returns null.
					value = ((((Vector)obj).size() <= num) ? null : ((Vector)obj).get(num));
				}
				else
				{
					value = obj;
				}
			}
			else
			{
				value = null;
			}
			return value;
		}

		// Writes one field into the map of its parent group, doing nothing if that map is null.
		// Indexed fields go into a Vector that is created if the name holds no Vector yet, and any
		// non-Vector value found there is replaced.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 121, 141, 134, 152, 145, 173, 139, 103, 162, 102, 174, 130, 8, 233, 69, 105, 162, 174 })]
		private void setValue(FeldDeskriptorInterface pDeskriptor, object pValue)
		{
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			if (values != null)
			{
				if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
				{
					int num = pDeskriptor.getIndizes()[pDeskriptor.getIndizes().Length - 1];
					object obj = values.get(pDeskriptor.getFeldNameTB());
					Vector vector;
					if (obj != null && obj is Vector)
					{
						vector = (Vector)obj;
					}
					else
					{
						vector = new Vector();
						values.put(pDeskriptor.getFeldNameTB(), vector);
					}
					// Pads with null so that set has a slot to fill. Example: size 1 and index 3
					// appends three nulls (size 4), then index 3 is overwritten.
					while (vector.size() <= num)
					{
						vector.add(null);
					}
					vector.set(num, pValue);
				}
				else
				{
					values.put(pDeskriptor.getFeldNameTB(), pValue);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 0, 109 })]
		public DefaultSatzImpl()
			 : this(new HashMap())
		{
		}

		public virtual Map getMap()
		{
			return this.rootValues;
		}

		// Gives the number of elements stored for a repeated field or group: 0 when the parent map
		// or the Vector is missing.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 105, 109, 131, 146, 131, 103, 162, 130, 162, 162 })]
		public virtual int getLaenge(FeldDeskriptorInterface pDeskriptor, int[] pIndizes)
		{
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			int result;
			if (values != null)
			{
				Vector vector = (Vector)values.get(pDeskriptor.getFeldNameTB());
				result = ((vector != null) ? vector.size() : 0);
			}
			else
			{
				result = 0;
			}
			return result;
		}

		// Any runtime exception raised while walking the descriptor chain, such as a cast or a
		// missing Vector, is reported as no value instead of reaching the caller.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 134, 159, 4, 98, 193, 162 })]
		public virtual bool hatWert(FeldDeskriptorInterface pDeskriptor)
		{
			try
			{
				return getValue(pDeskriptor) != null;
			}
			catch (global::System.Exception x) when (ByteCodeHelper.MapException<RuntimeException>(x, ByteCodeHelper.MapFlags.Unused) != null)
			{
				return false;
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 153, 136, 131, 102, 98, 136, 118, 103, 162, 167 })]
		public virtual string getString(FeldDeskriptorInterface pDeskriptor)
		{
			object value = getValue(pDeskriptor);
			// Null becomes an empty string; numbers go through NumberValue.asString, so Long and
			// Double values share one text form; everything else uses toString.
			return ((value == null) ? "" : ((!(value is Number)) ? Object.instancehelper_toString(value) : new NumberValue(((Number)value).doubleValue()).asString()));
		}

		// A non-null string is stored as it is. A null string on an indexed field removes the
		// element at the first index, not the last, which moves later elements down by one; a null
		// string on a field without indices changes nothing.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 178, 131, 109, 163, 146, 105, 114, 131, 200, 162, 138 })]
		public virtual void setString(FeldDeskriptorInterface pDeskriptor, string pString)
		{
			if (pString != null)
			{
				setValue(pDeskriptor, pString);
				return;
			}
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			if (values != null && pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
			{
				int num = pDeskriptor.getIndizes()[0];
				Vector vector = (Vector)values.get(pDeskriptor.getFeldNameTB());
				if (vector != null)
				{
					vector.remove(num);
				}
			}
		}

		// A missing value reads as 0. Stored numbers are truncated by longValue; text is parsed
		// after cleanup, and any Java exception from that is rethrown as
		// WertNichtTypgerechtException carrying the original message.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 207, 104, 131, 99, 101, 136, 108, 229, 69, 103, 141, 136, 145, 126, 98, 130, 210 })]
		public virtual long getLong(FeldDeskriptorInterface pDeskriptor)
		{
			object value = getValue(pDeskriptor);
			long result;
			if (value != null)
			{
				if (!(value is Number))
				{
					try
					{
						string text = Object.instancehelper_toString(value);
						if (String.instancehelper_startsWith(text, "+"))
						{
							text = String.instancehelper_substring(text, 1);
						}
						// Dots are taken as group separators and all removed. Example: "+1.234"
						// loses the sign to give "1.234", then "1234", which parses to 1234.
						text = String.instancehelper_replaceAll(text, "\\.", "");
						result = Long.parseLong(text);
					}
					catch (global::System.Exception x)
					{
						Exception ex = ByteCodeHelper.MapException<Exception>(x, ByteCodeHelper.MapFlags.None);
						if (ex == null)
						{
							// A .NET exception that maps to no Java exception is rethrown
							// unchanged.
							throw;
						}
						throw new WertNichtTypgerechtException(Throwable.instancehelper_getMessage(ex));
					}
				}
				else
				{
					result = ((Number)value).longValue();
				}
			}
			else
			{
				result = 0L;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 241, 111 })]
		public virtual void setLong(FeldDeskriptorInterface pDeskriptor, long pLong)
		{
			setValue(pDeskriptor, new Long(pLong));
		}

		// Same rules as getLong, with 0.0 for a missing value and the same wrapping of parse
		// errors.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" }), IKVM.Attributes.LineNumberTable(new byte[] { 160, 250, 136, 131, 102, 101, 136, 109, 229, 69, 103, 141, 136, 113, 145, 127, 0, 98, 130, 210 })]
		public virtual double getDouble(FeldDeskriptorInterface pDeskriptor)
		{
			object value = getValue(pDeskriptor);
			double result;
			if (value != null)
			{
				if (!(value is Number))
				{
					try
					{
						string text = Object.instancehelper_toString(value);
						if (String.instancehelper_startsWith(text, "+"))
						{
							text = String.instancehelper_substring(text, 1);
						}
						// Dots must be removed before commas become dots, or the new decimal point
						// would be stripped. Example: "1.234,5" gives "1234,5", then "1234.5", so
						// 1234.5.
						text = String.instancehelper_replaceAll(text, "\\.", "");
						text = String.instancehelper_replaceAll(text, ",", ".");
						result = Double.parseDouble(text);
					}
					catch (global::System.Exception x)
					{
						Exception ex = ByteCodeHelper.MapException<Exception>(x, ByteCodeHelper.MapFlags.None);
						if (ex == null)
						{
							throw;
						}
						throw new WertNichtTypgerechtException(Throwable.instancehelper_getMessage(ex));
					}
				}
				else
				{
					result = ((Number)value).doubleValue();
				}
			}
			else
			{
				result = 0.0;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 161, 30, 112 })]
		public virtual void setDouble(FeldDeskriptorInterface pDeskriptor, double pDouble)
		{
			setValue(pDeskriptor, new Double(pDouble));
		}

		// A stored Boolean is returned as is and null reads as false. Any other value goes through
		// Boolean's string constructor, which gives true only for "true" in any letter case and
		// false for every other text.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" }), IKVM.Attributes.LineNumberTable(new byte[] { 161, 39, 136, 131, 98, 101, 136, 108, 226, 69, 127, 14, 98, 129, 209 })]
		public virtual bool getBool(FeldDeskriptorInterface pDeskriptor)
		{
			object value = getValue(pDeskriptor);
			bool result;
			if (value != null)
			{
				if (!(value is Boolean))
				{
					try
					{
						result = new Boolean(Object.instancehelper_toString(value)).booleanValue();
					}
					catch (global::System.Exception x)
					{
						Exception ex = ByteCodeHelper.MapException<Exception>(x, ByteCodeHelper.MapFlags.None);
						if (ex == null)
						{
							throw;
						}
						throw new WertNichtTypgerechtException(Throwable.instancehelper_getMessage(ex));
					}
				}
				else
				{
					result = ((Boolean)value).booleanValue();
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 159, 33, 98, 111 })]
		public virtual void setBool(FeldDeskriptorInterface pDeskriptor, bool pBool)
		{
			setValue(pDeskriptor, new Boolean(pBool));
		}

		// Clears a field. A field without indices is removed from its map. For an indexed field
		// the first index is used: an element that is a Map (a group entry) is removed, shifting
		// later ones down, while a plain value is set to null.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 161, 72, 109, 166, 152, 105, 114, 140, 104, 139, 104, 162, 137, 162, 131, 134, 104, 142, 162, 173 })]
		public virtual void setLeerWert(FeldDeskriptorInterface pDeskriptor)
		{
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			if (values != null)
			{
				if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
				{
					int num = pDeskriptor.getIndizes()[0];
					Vector vector = (Vector)values.get(pDeskriptor.getFeldNameTB());
					if (vector != null && vector.size() > num)
					{
						object obj = vector.get(num);
						if (obj != null && obj is Map)
						{
							vector.remove(num);
						}
						else
						{
							vector.set(num, null);
						}
					}
					else
					{
						// When the Vector is missing or too short, a single null is appended
						// whatever the index is. Example: size 1 and index 3 gives size 2.
						if (vector == null)
						{
							vector = new Vector();
						}
						vector.add(null);
						values.put(pDeskriptor.getFeldNameTB(), vector);
					}
				}
				else
				{
					values.remove(pDeskriptor.getFeldNameTB());
				}
			}
		}

		// Makes sure the group named by pDeskriptor exists, then returns this same record, because
		// every group lives in the one tree and is reached later through descriptors that have
		// this group as their predecessor.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" }), IKVM.Attributes.LineNumberTable(new byte[] { 161, 113, 109, 114, 131, 102, 108, 174, 146, 130, 12, 240, 70 })]
		public virtual SatzInterface getSubSatz(FeldDeskriptorInterface pDeskriptor)
		{
			Map values = this.getValues(pDeskriptor.getVorgaenger());
			Vector vector = (Vector)values.get(pDeskriptor.getFeldNameTB());
			if (vector == null)
			{
				vector = new Vector();
				vector.add(new HashMap());
				values.put(pDeskriptor.getFeldNameTB(), vector);
			}
			if (pDeskriptor.getIndizes() != null && pDeskriptor.getIndizes().Length > 0)
			{
				// Grows the group to the first index plus one element. Example: a new group starts
				// with one map, and index 2 adds two more, so the size is 3.
				while (vector.size() <= pDeskriptor.getIndizes()[0])
				{
					vector.add(new HashMap());
				}
			}
			return this;
		}

		// Lists only the top-level entries, each value printed through its own toString, every
		// pair followed by " ,".
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 161, 140, 102, 108, 103, 130, 135, 255, 14, 60, 232, 70 })]
		public virtual string toDebugString()
		{
			StringBuffer stringBuffer = new StringBuffer();
			Iterator iterator = this.rootValues.keySet().iterator();
			while (iterator.hasNext())
			{
				object obj = iterator.next();
				stringBuffer.append(obj).append(" : ").append(this.rootValues.get(obj))
					.append(" ,");
			}
			return stringBuffer.toString();
		}

		// Serialization is handed to IKVM's helper, which writes the object's Java fields into the
		// .NET SerializationInfo.
		[System.Security.SecurityCritical]
		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo P_1, global::System.Runtime.Serialization.StreamingContext P_2)
		{
			ikvm.@internal.Serialization.writeObject(this, P_1);
		}

		// The interface method forwards to the protected virtual one, so a subclass override of
		// GetObjectData is still used.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo P_1, global::System.Runtime.Serialization.StreamingContext P_2)
		{
			this.GetObjectData(P_1, P_2);
		}

		// Counterpart of GetObjectData, used when a serialized record is restored: IKVM's helper
		// reads the fields back from the SerializationInfo.
		[IKVM.Attributes.HideFromJava]
		protected DefaultSatzImpl(global::System.Runtime.Serialization.SerializationInfo P_1, global::System.Runtime.Serialization.StreamingContext P_2)
		{
			ikvm.@internal.Serialization.readObject(this, P_1);
		}
	}
}

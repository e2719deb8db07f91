/*
 * Gathers meta elements under unique, non-empty context strings in a synchronized map sorted by
 * key, alongside one custom plausibilisierung object held in its own field. Elements can only be
 * added, never replaced or removed; readers get a sorted copy of the map, and toString lists each
 * context in key order with the simple class name of its element.
 */
namespace de.melsavan.pleditor.generator.codegen.diff
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super, true)]
	internal sealed class DiffStructure : global::java.lang.Object
	{
		/// <summary>
		/// Keys are context strings, values MetaElement instances; assigned once in the constructor
		/// and never replaced.
		/// </summary>
		private global::java.util.Map metaElementMap;
		/// <summary>
		/// Stays null until setMetaPlausibilisierung is called, and cannot be reset to null
		/// afterwards.
		/// </summary>
		private global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 188, 232, 55, 167, 231, 71, 112
		})]
		internal DiffStructure()
		{
			metaElementMap = null;
			plausibilisierung = null;
			// A TreeMap keeps contexts in natural string order, which fixes the order seen by
			// toString and by the copy handed out; the synchronized wrapper serialises individual
			// calls on it.
			metaElementMap = global::java.util.Collections.synchronizedMap(new global::java.util.TreeMap());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			4, 134, 113, 101, 108, 108, 109, 104, 108, 110, 
			121, 108, 236, 55, 235, 76
		})]
		public sealed override string toString()
		{
			// Builds one line per entry in the form "context (SimpleClass)" followed by a newline;
			// an empty map yields an empty string.
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			global::java.util.Iterator iterator = metaElementMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
				string context = (string)entry.getKey();
				global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = (global::de.melsavan.pleditor.generator.meta.MetaElement)entry.getValue();
				stringBuffer.append(context);
				stringBuffer.append(" (");
				string className = global::java.lang.Object.instancehelper_getClass(metaElement).getName();
				// lastIndexOf returns -1 when the class name has no character 46, so adding 1
				// gives 0 and the whole name is kept.
				stringBuffer.append(global::java.lang.String.instancehelper_substring(className, global::java.lang.String.instancehelper_lastIndexOf(className, 46) + 1));
				stringBuffer.append(")");
				stringBuffer.append("\n");
			}
			return stringBuffer.toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			33, 112, 176, 99, 171, 110, 106, 102, 15, 235, 
			69, 110
		})]
		internal void addMetaElement(string context, global::de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			// All checks run before the map is touched, so a rejected call changes nothing.
			if (context == null || global::java.lang.String.instancehelper_equals(context, ""))
			{
				throw new global::java.lang.IllegalArgumentException("Kontext darf nicht null oder leer sein!");
			}
			if (element == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			// A context already present is rejected instead of overwritten, so the first element
			// registered under it stays.
			if (metaElementMap.containsKey(context))
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer().append("Es ist bereits ein Element unter dem Kontext '").append(context).append("' eingetragen!").toString());
			}
			metaElementMap.put(context, element);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(107)]
		internal global::java.util.Map getMetaElementMap()
		{
			// Callers may change this new TreeMap without affecting the structure, though the
			// element objects in it are the same instances.
			return new global::java.util.TreeMap(metaElementMap);
		}

		internal global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getMetaPlausibilisierung()
		{
			return plausibilisierung;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			76, 99, 171, 103
		})]
		internal void setMetaPlausibilisierung(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaPlausibilisierung)
		{
			if (metaPlausibilisierung == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			plausibilisierung = metaPlausibilisierung;
		}
	}
}

/*
 * Collects measured runtimes, frequency values and data-structure frequencies per program name in
 * three maps, and derives totals, call counts, integer means and a space-separated value string
 * from them. Runtimes and frequencies are appended to lists, so every recorded value counts. A
 * data-structure key keeps only its latest value. The query methods read the same maps that the
 * add methods fill. Asking for the runtime values of a name that was never added throws, while
 * counts and durations fall back to 0.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.test.runtime
{
	[Modifiers(Modifiers.Super, true)]
	internal class RuntimeInfos : java.lang.Object
	{
		/// <summary>
		/// Same single space that gibLaufzeitwerte puts between values and that the CSV loader
		/// splits on.
		/// </summary>
		public const string RUNTIMEVALUE_SEPARATOR = "\u0020";
		
		/// <summary>
		/// Maps a program name to a list of Long runtimes in insertion order; a list is only
		/// created together with its first value, so every key has a non-empty list.
		/// </summary>
		private java.util.HashMap laufzeitMap;

		/// <summary>
		/// Maps a program name to an inner map from frequency id to a list of Long values.
		/// </summary>
		private java.util.HashMap frequenceMap;

		/// <summary>
		/// Maps a data-structure key to a single Long.
		/// </summary>
		private java.util.HashMap datastructureFrequenceMap;
		
		[LineNumberTable(new byte[] { 159, 179, 232, 47, 231, 71, 231, 69, 231, 71, 107, 107, 107 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInfos()
		{
			laufzeitMap = null;
			frequenceMap = null;
			datastructureFrequenceMap = null;
			laufzeitMap = new java.util.HashMap();
			frequenceMap = new java.util.HashMap();
			datastructureFrequenceMap = new java.util.HashMap();
		}
		
		[LineNumberTable(new byte[] { 1, 146, 136, 102, 179, 125 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeLaufzeitHinzu(string programmName, java.lang.Long laufzeit)
		{
			// The list is created on first use for a name, so later calls append to the same list
			// and duplicate values are kept.
			java.util.List laufzeiten = (java.util.List) laufzeitMap.get(programmName);
			if (laufzeiten == null)
			{
				laufzeiten = new java.util.ArrayList();
				laufzeitMap.put(programmName, laufzeiten);
			}
			laufzeiten.add(laufzeit);
		}
		
		[LineNumberTable(169)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Collection gibProgrammNamen()
		{
			// Returns the live key view of the runtime map, so later additions show up in it;
			// names that only have frequencies are not included.
			return laufzeitMap.keySet();
		}
		
		[LineNumberTable(new byte[] { 160, 107, 99, 142, 142 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long gibAufrufAnzahl(string programmName)
		{
			
			long anzahl = 0L;
			if (laufzeitMap.containsKey(programmName))
			{
				// Counts recorded values, not distinct ones; a name without runtimes yields 0
				// instead of the exception laufzeitList would throw.
				anzahl = laufzeitList(programmName).size();
			}
			return anzahl;
		}
		
		[LineNumberTable(new byte[] { 160, 92, 99, 142, 153 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long gibDurchschnittdauer(string programmName)
		{
			
			long durchschnitt = 0L;
			if (laufzeitMap.containsKey(programmName))
			{
				// Integer mean by truncating division, e.g. runtimes 10, 20 and 35 give 65 / 3 =
				// 21; the key check ensures at least one value, so the divisor is never 0, and
				// unknown names return 0.
				long gesamtdauer = gibGesamtdauer(programmName);
				long anzahl = gibAufrufAnzahl(programmName);
				long ergebnis;
				if (anzahl == -1L)
				{
					ergebnis = -gesamtdauer;
				}
				else
				{
					ergebnis = gesamtdauer / anzahl;
				}
				durchschnitt = ergebnis;
			}
			return durchschnitt;
		}
		
		[LineNumberTable(new byte[] { 160, 65, 99, 142, 104, 131, 132, 109, 131, 233, 59, 237, 75 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long gibGesamtdauer(string programmName)
		{
			
			long summe = 0L;
			if (laufzeitMap.containsKey(programmName))
			{
				java.util.List laufzeiten = laufzeitList(programmName);
				if (laufzeiten != null)
				{
					for (int i = 0; i < laufzeiten.size(); i++)
					{
						java.lang.Long laufzeit = (java.lang.Long) laufzeiten.get(i);
						// Null entries are left out of the sum but still counted by
						// gibAufrufAnzahl, so they lower the mean.
						if (laufzeit != null)
						{
							summe += laufzeit.longValue();
						}
					}
				}
			}
			return summe;
		}
		
		[LineNumberTable(new byte[] { 160, 123, 136, 102, 132, 132, 172, 238, 57, 237, 74 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string gibLaufzeitwerte(string programmName)
		{
			
			// Throws a RuntimeException for an unknown name, unlike the other runtime queries;
			// values are joined with single spaces and no trailing separator, e.g. 5 and 12 give
			// "5 12".
			java.util.List laufzeiten = laufzeitList(programmName);
			java.lang.StringBuffer werte = new java.lang.StringBuffer();
			for (int i = 0; i < laufzeiten.size(); i++)
			{
				if (i > 0)
				{
					werte.append("\u0020");
				}
				werte.append(laufzeiten.get(i));
			}
			return werte.toString();
		}
		
		[LineNumberTable(new byte[] { 65, 114, 131, 103, 162, 166 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Collection gibFrequencyIDs(string programmName)
		{
			
			java.util.HashMap frequenzen = (java.util.HashMap) frequenceMap.get(programmName);
			java.util.Collection ids;
			if (frequenzen != null)
			{
				// Returns the live key set of the inner map; an unknown program gets a new empty
				// list instead.
				ids = frequenzen.keySet();
			}
			else
			{
				ids = new java.util.ArrayList();
			}
			return ids;
		}
		
		[LineNumberTable(new byte[] { 89, 162, 146, 134, 141, 143, 99, 133, 21, 240, 69, 221 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.lang.Long gibFrequenz(string programmName, string frequencyId)
		{
			
			java.lang.Long frequenz = null;
			java.util.HashMap frequenzen = (java.util.HashMap) frequenceMap.get(programmName);
			if (frequenzen != null)
			{
				java.util.List werte = (java.util.List) frequenzen.get(frequencyId);
				// Null is returned when the program or id is unknown or has no values; otherwise
				// the truncated mean, e.g. 4 and 7 give 11 / 2 = 5.
				if (werte != null && werte.size() > 0)
				{
					long summe = 0L;
					for (int i = 0; i < werte.size(); i++)
					{
						summe += ((java.lang.Long) werte.get(i)).longValue();
					}
					long anzahl = werte.size();
					long mittelwert;
					if (anzahl == -1L)
					{
						mittelwert = -summe;
					}
					else
					{
						mittelwert = summe / anzahl;
					}
					frequenz = new java.lang.Long(mittelwert);
				}
			}
			return frequenz;
		}
		
		[LineNumberTable(266)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Iterator gibDatastructureKeys()
		{
			return datastructureFrequenceMap.keySet().iterator();
		}
		
		[LineNumberTable(271)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.lang.Long gibDatastructureFrequenz(string key)
		{
			return (java.lang.Long) datastructureFrequenceMap.get(key);
		}
		
		[LineNumberTable(new byte[] { 160, 141, 114, 131, 191, 11 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private java.util.List laufzeitList(string programmName)
		{
			
			// Shared lookup for the queries that need the list itself; the exception message names
			// the missing program.
			java.util.List laufzeiten = (java.util.List) laufzeitMap.get(programmName);
			if (laufzeiten == null)
			{
				throw new java.lang.RuntimeException(new java.lang.StringBuffer("Programm '").append(programmName).append("' nicht vorhanden").toString());
			}
			return laufzeiten;
		}
		
		[LineNumberTable(new byte[] { 24, 146, 131, 102, 206, 109, 136, 102, 174, 125 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeFrequenzHinzu(string programmName, string frequencyId, java.lang.Long frequenz)
		{
			
			// Both map levels are created on demand, so a new program and a new id each start with
			// an empty container before the value is appended.
			java.util.HashMap frequenzen = (java.util.HashMap) frequenceMap.get(programmName);
			if (frequenzen == null)
			{
				frequenzen = new java.util.HashMap();
				frequenceMap.put(programmName, frequenzen);
			}
			java.util.List werte = (java.util.List) frequenzen.get(frequencyId);
			if (werte == null)
			{
				werte = new java.util.ArrayList();
				frequenzen.put(frequencyId, werte);
			}
			werte.add(frequenz);
		}
		
		[LineNumberTable(new byte[] { 51, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void fuegeDatastructureFrequenzHinzu(string key, java.lang.Long frequenz)
		{
			// Overwrites rather than accumulates, so only the most recent frequency per key is
			// kept.
			datastructureFrequenceMap.put(key, frequenz);
		}
	}
}

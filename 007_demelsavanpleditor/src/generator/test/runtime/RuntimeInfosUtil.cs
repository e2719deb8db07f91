/*
 * Reads and writes RuntimeInfos as semicolon-separated text with five columns: name, total
 * duration, mean duration, call count and space-separated runtime values. It also turns recorded
 * frequencies into Properties entries. Writing computes the derived columns through RuntimeInfos
 * queries. Reading uses only the name and value columns and feeds each value back through
 * fuegeLaufzeitHinzu, so totals, means and counts are rebuilt from the values rather than taken
 * from the file. The class has a private constructor and is reached through the lazily created
 * object returned by instance().
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.test.runtime
{
	[Modifiers(Modifiers.Super, true)]
	internal class RuntimeInfosUtil : java.lang.Object
	{
		/// <summary>
		/// Column positions of the five-column layout; the reader switches on these, while the
		/// header and row writers use the same positions as literal numbers.
		/// </summary>
		private const int CSV_FIELD_COUNT = 5;

		private const int CSV_COLUMN_NAME = 0;

		private const int CSV_COLUMN_GESAMTDAUER = 1;

		private const int CSV_COLUMN_DURCHSCHNITDAUER = 2;

		private const int CSV_COLUMN_AUFRUFANZAHL = 3;

		private const int CSV_COLUMN_LAUFZEITWERTE = 4;

		[LineNumberTable(new byte[] { 3, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private RuntimeInfosUtil() {}
		
		[LineNumberTable(new byte[] { 160, 129, 102, 108, 135, 188, 108, 162, 108, 162, 108, 162, 108, 162, 108, 226, 70, 132, 233, 34, 235, 98, 113 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string generateCsvHeaderZeile()
		{
			java.lang.StringBuffer zeile = new java.lang.StringBuffer();
			zeile.append("#");
			// Yields "#Name;Gesamtdauer;Durchschnittdauer;Anzahl der Aufrufe;Die Laufzeitwerte";
			// the leading # makes loadRuntimeInfos skip it, and no semicolon follows the last
			// column.
			for (int spalte = 0; spalte < 5; spalte++)
			{
				switch (spalte)
				{
				case 3: 
					zeile.append("Anzahl der Aufrufe");
					break;
				case 2: 
					zeile.append("Durchschnittdauer");
					break;
				case 1: 
					zeile.append("Gesamtdauer");
					break;
				case 4: 
					zeile.append("Die Laufzeitwerte");
					break;
				case 0: 
					zeile.append("Name");
					break;
				}
				if (spalte != 4)
				{
					zeile.append(';');
				}
			}
			// The platform line separator is one that BufferedReader.readLine recognizes when the
			// file is read back.
			zeile.append(java.lang.System.getProperty("line.separator"));
			return zeile.toString();
		}
		
		private static RuntimeInfosUtil runtimeInfosUtil = null;
		
		[LineNumberTable(new byte[] { 13, 135, 170 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RuntimeInfosUtil instance()
		{
			
			// Created on the first call and reused afterwards; the class has no instance fields,
			// so one object serves every caller.
			if (runtimeInfosUtil == null)
			{
				runtimeInfosUtil = new RuntimeInfosUtil();
			}
			return runtimeInfosUtil;
		}

		[LineNumberTable(new byte[] { 30, 102, 231, 73, 133, 172, 146, 99, 131, 133, 157, 98, 98, 98, 104, 232, 
			56, 236, 77, 136, 147, 233, 82, 102, 235, 49, 113, 114, 228, 76, 102, 230, 
			52, 225, 57, 234, 82, 102, 48, 102, 232, 18, 234, 105, 201, 102, 40, 230, 
			60 })]
		[Throws(new string[] { "java.lang.Exception" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RuntimeInfos loadRuntimeInfos(java.io.InputStream input)
		{
			
			RuntimeInfos infos = new RuntimeInfos();
			java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.InputStreamReader(input));
			try
			{
				string zeile;
				while ((zeile = reader.readLine()) != null)
				{
					// Splits on each semicolon; Java's split drops trailing empty fields, so an
					// empty line or a row with an empty last column lacks the runtime-value field
					// and is skipped below.
					string[] felder = java.lang.String.instancehelper_split(zeile, ";");
					if (java.lang.String.instancehelper_startsWith(felder[0], "#"))
					{
						continue;
					}
					string name = null;
					string werte = null;
					// Only the name and runtime-value columns are read; total, mean and count in
					// the file are ignored because they follow from the values.
					for (int feld = 0; feld < felder.Length; feld++)
					{
						switch (feld)
						{
						case CSV_COLUMN_NAME: 
							name = felder[feld];
							break;
						case CSV_COLUMN_LAUFZEITWERTE: 
							werte = felder[feld];
							break;
						}
					}
					// Rows with fewer than five fields are skipped whole.
					if (name != null && werte != null)
					{
						// Values are split on single spaces after trimming; doubled spaces produce
						// empty tokens, which fail to parse and are dropped like any non-numeric
						// token, e.g. "10  x 20" adds 10 and 20.
						string[] laufzeiten = java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim(werte), "\u0020");
						for (int index = 0; index < laufzeiten.Length; index++)
						{
							try
							{
								java.lang.Long laufzeit = new java.lang.Long(laufzeiten[index]);
								infos.fuegeLaufzeitHinzu(name, laufzeit);
							}
							catch (java.lang.NumberFormatException)
							{
								// ungueltige Laufzeitwerte werden uebersprungen
							}
						}
					}
				}
			}
			finally
			{
				// Closing the reader also closes the passed input stream, even when reading
				// throws.
				reader.close();
			}
			return infos;
		}
		
		[LineNumberTable(new byte[] { 98, 140, 145, 133, 140, 134, 135, 188, 110, 162, 110, 162, 110, 162, 110, 162, 104, 
			226, 70, 132, 233, 34, 235, 98, 145, 241, 22, 235, 108 })]
		[Throws(new string[] { "java.io.IOException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void storeRuntimeInfos(java.io.OutputStream output, RuntimeInfos infos)
		{
			
			java.util.Iterator programme = infos.gibProgrammNamen().iterator();
			// The header comes first, then one row per name from gibProgrammNamen; strings become
			// bytes in the platform default charset, and the stream is neither flushed nor closed
			// here.
			output.write(java.lang.String.instancehelper_getBytes(generateCsvHeaderZeile()));
			while (programme.hasNext())
			{
				string name = (string) programme.next();
				java.lang.StringBuffer zeile = new java.lang.StringBuffer();
				// Column order matches the header; a program with runtimes 10 and 20 is written as
				// "A;30;15;2;10 20".
				for (int spalte = 0; spalte < 5; spalte++)
				{
					switch (spalte)
					{
					case 3: 
						zeile.append(infos.gibAufrufAnzahl(name));
						break;
					case 2: 
						zeile.append(infos.gibDurchschnittdauer(name));
						break;
					case 1: 
						zeile.append(infos.gibGesamtdauer(name));
						break;
					case 4: 
						zeile.append(infos.gibLaufzeitwerte(name));
						break;
					case 0: 
						zeile.append(name);
						break;
					}
					if (spalte != 4)
					{
						zeile.append(';');
					}
				}
				zeile.append(java.lang.System.getProperty("line.separator"));
				output.write(java.lang.String.instancehelper_getBytes(zeile.toString()));
			}
		}
		
		[LineNumberTable(new byte[] { 160, 93, 108, 134, 133, 108, 109, 130, 109, 107, 132, 255, 27, 58, 238, 60, 238, 
			80, 102, 135, 130, 108, 105, 132, 255, 10, 58, 235, 74 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void toSetFrequencyInProperties(java.util.Properties properties, RuntimeInfos infos)
		{
			
			java.util.Iterator keys = infos.gibProgrammNamen().iterator();
			// The first pass writes program.<name>.<id> with the mean frequency as text, e.g.
			// program P, id x with values 4 and 7 gives program.P.x=5; the names come from the
			// runtime map, so only programs that also have runtimes are visited.
			string prefix = "program.";
			string key; while (keys != null && keys.hasNext())
			{
				key = (string) keys.next();
				java.util.Iterator ids = infos.gibFrequencyIDs(key).iterator();
				while (ids != null && ids.hasNext())
				{
					string id = (string) ids.next();
					java.lang.Long frequenz = infos.gibFrequenz(key, id);
					// A null mean means the id has no values, so no entry is written; existing
					// keys in properties are overwritten.
					if (frequenz != null)
					{
						properties.put(new java.lang.StringBuffer(java.lang.String.valueOf(prefix)).append(key).append(".").append(id).toString(), frequenz.toString());
					}
				}
			}
			// The second pass writes datastructure.<key> with the single stored value.
			prefix = "datastructure.";
			keys = infos.gibDatastructureKeys();
			while (keys != null && keys.hasNext())
			{
				key = (string) keys.next();
				java.lang.Long datastructureFrequenz = infos.gibDatastructureFrequenz(key);
				if (datastructureFrequenz != null)
				{
					properties.put(new java.lang.StringBuffer(java.lang.String.valueOf(prefix)).append(key).toString(), datastructureFrequenz.toString());
				}
			}
		}
	}
}

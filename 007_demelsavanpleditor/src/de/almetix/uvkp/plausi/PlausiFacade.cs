/*
 * Checks a text file of records line by line and writes a result for each line through a result
 * log, and also lets callers check a single record through one shared instance that is created on
 * first use. The command-line path parses dash-prefixed arguments into a static map, opens the -f
 * input and -o output files, and runs each line through one loop in main. Line one must be a VOSZ
 * header whose marker picks the record type for later data lines, and line two is checked as DSKO.
 * From line three on, a line starting with NCSZ is a trailer whose count must match the records
 * checked, and every other line is a data record. Each record check goes through
 * getInstance().doPlausi, while structural faults and caught exceptions become results built by
 * erzeugeSystemfehler; the process exit code is the highest error type seen.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace de.almetix.uvkp.plausi
{
	[SourceFile(null)]
	public class PlausiFacade : global::java.lang.Object
	{
		/// <summary>
		/// Logger shared by main and erzeugeSystemfehler; it is assigned in the static constructor,
		/// so it is ready before any static method runs.
		/// </summary>
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Transient)]
		[NonSerialized]
		private static global::de.almetix.uvkp.plausi.logger.LoggerIfc log;

		/// <summary>
		/// Option map filled by initialisierenParameter, from option name without the dash to its
		/// value, or "" for an option with no value; main reads only "f" and "o".
		/// </summary>
		private static global::java.util.HashMap parameter;

		private static global::de.almetix.uvkp.plausi.PlausiFacade instance;

		/// <summary>
		/// Returns the single shared instance, creating it on the first call; main calls it before
		/// parsing arguments and again for every record check.
		/// </summary>
		[LineNumberTable(new byte[] { 26, 135, 140, 135, 138, 143 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::de.almetix.uvkp.plausi.PlausiFacade getInstance()
		{
			if (instance == null)
			{
				global::java.lang.Class obj;
				// Creation is locked on the class object and instance is tested again inside the
				// lock, so two threads passing the outer test at once still create only one
				// object.
				global::System.Threading.Monitor.Enter(obj = global::ikvm.@internal.ClassLiteral<global::de.almetix.uvkp.plausi.PlausiFacade>.Value);
				try
				{
					if (instance == null)
					{
						instance = new global::de.almetix.uvkp.plausi.PlausiFacade();
					}
				}
				finally
				{
					global::System.Threading.Monitor.Exit(obj);
				}
			}
			return instance;
		}

		/// <summary>
		/// Checks one record by handing the type and text to a new PlausiPerformer, so the facade
		/// keeps no state between checks.
		/// </summary>
		[LineNumberTable(new byte[] { 50, 130, 102, 137 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::de.almetix.uvkp.plausi.PlausiResult doPlausi(string recordType, string recordText)
		{
			global::de.almetix.uvkp.plausi.runtime.PlausiPerformer plausiPerformer = new global::de.almetix.uvkp.plausi.runtime.PlausiPerformer();
			return plausiPerformer.doPlausi(recordType, recordText);
		}

		[LineNumberTable(new byte[] { 17, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PlausiFacade()
			: base()
		{
		}

		/// <summary>
		/// Rebuilds the option map from command-line words: a word starting with '-' opens a key,
		/// and the next word without a dash becomes its value. For example,
		/// ["-f","in.txt","-x","-o","out.txt"] gives f=in.txt, x="" and o=out.txt.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 212, 106, 142, 98, 138, 144, 141, 131, 145,
			204, 131, 111, 226, 47, 233, 86, 131, 177
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void initialisierenParameter(string[] arr)
		{
			parameter = new global::java.util.HashMap();
			// A null or empty array leaves the map empty, so main reports the missing -f option.
			if (arr != null && arr.Length > 0)
			{
				string text = null;
				int i = 0;
				while (i < arr.Length)
				{
					// Null and empty words are skipped without clearing a pending key, so the key
					// still takes the next plain word.
					if (arr[i] != null && global::java.lang.String.instancehelper_length(arr[i]) > 0)
					{
						if (global::java.lang.String.instancehelper_charAt(arr[i], 0) == '-')
						{
							// Two dash words in a row store the earlier key with an empty value
							// before the new key replaces it.
							if (text != null)
							{
								parameter.put(text, "");
							}
							text = global::java.lang.String.instancehelper_substring(arr[i], 1);
						}
						else if (text != null)
						{
							// A plain word with no pending key is dropped; once a key takes its
							// value, text is reset so a second plain word is not stored.
							parameter.put(text, arr[i]);
							text = null;
						}
					}
					int num = i + 1;
					i = num;
				}
				// A key left pending at the end of the array still gets an empty value.
				if (text != null)
				{
					parameter.put(text, "");
				}
			}
		}

		/// <summary>
		/// Builds a result for a structural fault or a caught exception, logging the file line
		/// number first. The result holds one error with code SYST001, text "SYST001 " plus ause1,
		/// error type 4 and the given exception. Every call in main passes null for fileName and
		/// ause0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 247, 127, 15, 111, 105, 98, 102, 107, 127,
			2, 104, 103, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static global::de.almetix.uvkp.plausi.PlausiResult erzeugeSystemfehler(int lineNo, string code, string fileName, string ause0, string ause1, global::System.Exception t)
		{
			log.info("=== Satz in der Datei: " + global::System.Convert.ToString(lineNo) + " =====================");
			log.info("Satz mit Systemfehler");
			global::de.almetix.uvkp.plausi.runtime.DefaultPlausiResult defaultPlausiResult = new global::de.almetix.uvkp.plausi.runtime.DefaultPlausiResult(code, fileName, ause0);
			global::de.almetix.uvkp.plausi.runtime.DefaultPlausiError defaultPlausiError = new global::de.almetix.uvkp.plausi.runtime.DefaultPlausiError();
			defaultPlausiError.setErrorCode("SYST001");
			defaultPlausiError.setErrorText("SYST001 " + ause1);
			defaultPlausiError.setThrowable(t);
			defaultPlausiError.setErrorType(4);
			defaultPlausiResult.addError(defaultPlausiError);
			return defaultPlausiResult;
		}

		[LineNumberTable(new byte[] { 160, 207, 113 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void printUsage()
		{
			global::System.Console.Error.WriteLine("usage: PlausiFacade -f eingabedatei -o ausgabedatei");
		}

		/// <summary>
		/// Command-line entry point. The process exits with the highest getMaxErrorType of all
		/// printed results, or with -1 when arguments are missing or no line produced a result.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			66, 130, 166, 134, 134, 226, 89, 98, 103, 135,
			150, 118, 150, 118, 196, 241, 69, 175, 134, 99,
			163, 98, 131, 195, 142, 143, 135, 115, byte.MaxValue, 0,
			160, 112, 127, 0, byte.MaxValue, 10, 159, 145, 143, 100,
			131, 135, 145, 139, 218, 108, 142, 137, 142, 201,
			149, 197, 186, 135, 102, 191, 15, 115, 127, 11,
			127, 11, 127, 11, byte.MaxValue, 35, 69, byte.MaxValue,
			4, 124, 127, 0, byte.MaxValue, 35, 0, 130,
			120, 246, 124, 127, 0, byte.MaxValue, 13, 5, 145,
			139, 218, 173, 105, 134, byte.MaxValue, 40, 70, byte.MaxValue,
			4, 102, 127, 0, byte.MaxValue, 34, 22, 129,
			byte.MaxValue, 12, 103, 127, 0, byte.MaxValue, 10,
			26, 197, 102, 191, 16, 112, 127, 11, 127, 11,
			127, 11, byte.MaxValue, 35, 69, 246, 84, 127,
			0, byte.MaxValue, 25, 40, 130, byte.MaxValue, 11,
			85, 127, 0, byte.MaxValue, 10, 46, 132, 106,
			138, 168, 246, 73, 127, 0, byte.MaxValue, 13,
			55, 253, 72, 127, 0, 63, 7, 127, 0,
			127, 3, 233, 56, 130, 223, 38, 127, 0,
			63, 3, 127, 0, 127, 0, 98, 162, 133, 102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void main(string[] arr)
		{
			// Highest error type so far, used as the exit code; it starts at -1 so any reported
			// type replaces it.
			int num = -1;
			getInstance();
			// Format name passed to ResultLogFacade to choose the result log that writes the
			// output file.
			string value = "csv";
			initialisierenParameter(arr);
			int num2 = 0;
			int num3 = 0;
			string value2 = "";
			string value3 = "";
			if (parameter.keySet().contains("f"))
			{
				value2 = (string)parameter.get("f");
				if (parameter.keySet().contains("o"))
				{
					value3 = (string)parameter.get("o");
					// Processing flag: set only when both -f and -o are present; otherwise usage
					// is printed.
					num2 = 1;
				}
				else
				{
					global::System.Console.Error.WriteLine("Keine Ergebnisdatei mit -o vorgegeben.");
				}
			}
			else
			{
				global::System.Console.Error.WriteLine("Keine zu prüfende Datei mit -f vorgegeben.");
			}
			if (num2 != 0)
			{
				global::java.io.PrintStream printStream = null;
				global::java.io.InputStreamReader inputStreamReader = null;
				try
				{
					// num3 counts every line read and is the line number in results and the error
					// log; num4 counts the lines sent to doPlausi.
					num3 = 0;
					int num4 = 0;
					// Record type for data lines, set from the header marker; it stays null when
					// the header is rejected.
					string text = null;
					global::java.io.PrintStream printStream2 = new global::java.io.PrintStream(new global::java.io.FileOutputStream(value3));
					printStream = printStream2;
					global::de.almetix.uvkp.plausi.runtime.log.ResultLog resultLog = global::de.almetix.uvkp.plausi.runtime.log.ResultLogFacade.getInstance().getLog(value, printStream2);
					resultLog.printHeader();
					global::java.io.InputStreamReader inputStreamReader2 = new global::java.io.InputStreamReader(new global::java.io.FileInputStream(value2), global::de.almetix.uvkp.plausi.runtime.PlausiPerformer.DEFAULT_ENCODING);
					inputStreamReader = inputStreamReader2;
					global::java.io.BufferedReader bufferedReader = new global::java.io.BufferedReader(inputStreamReader2);
					while (true)
					{
						string text2;
						if ((text2 = bufferedReader.readLine()) != null)
						{
							num3++;
							global::de.almetix.uvkp.plausi.PlausiResult plausiResult = null;
							string text5;
							string value4;
							if (num3 == 1)
							{
								// Line one is read only as a header, and it produces a result only
								// when it is rejected.
								if (global::java.lang.String.instancehelper_startsWith(text2, "VOSZ"))
								{
									if (global::java.lang.String.instancehelper_length(text2) != 105)
									{
										plausiResult = erzeugeSystemfehler(num3, "VOSZ", null, null, "Vorlaufsatz nicht 104 Zeichen lang.", null);
									}
									else
									{
										// Characters 4 to 8 hold the marker: UNUVS selects DSAS
										// and UNUVL selects DSLN for all later data lines.
										string text3 = global::java.lang.String.instancehelper_substring(text2, 4, 9);
										text5 = text3;
										if (global::java.lang.String.instancehelper_equals(text3, "UNUVS"))
										{
											text = "DSAS";
										}
										else if (global::java.lang.String.instancehelper_equals(text5, "UNUVL"))
										{
											text = "DSLN";
										}
										else
										{
											plausiResult = erzeugeSystemfehler(num3, "VOSZ", null, null, "Verfahrensmerkmal muss entweder UNUVS oder UNUVL sein.", null);
										}
									}
								}
								else
								{
									value4 = "Satzkennzeichen des Vorlaufsatzes muss \"VOSZ\" sein.";
									plausiResult = erzeugeSystemfehler(num3, "VOSZ", null, null, value4, null);
								}
							}
							else if (num3 == 2)
							{
								// The DSKO line adds to num4, so the trailer count includes it.
								// Example: header, DSKO, three data lines and a trailer give num4
								// = 4, and the trailer must state 4.
								num4++;
								log.info("=== Bearbeite Kommunikationsdatensatz: " + global::System.Convert.ToString(num3) + " =====================");
								try
								{
									plausiResult = getInstance().doPlausi("DSKO", text2);
									log.info("Satzkennzeichen: " + plausiResult.getSatzkennzeichen());
									log.info("Version: " + plausiResult.getVersion());
									log.info("Maximaler Fehlertyp: " + global::System.Convert.ToString(plausiResult.getMaxErrorType()));
									log.info("Fehleranzahl: " + global::System.Convert.ToString(plausiResult.getErrorCount()));
								}
								catch (global::System.Exception ex)
								{
									// Only Java exceptions are turned into a line result; any
									// other exception is rethrown and ends processing.
									global::java.lang.Exception t = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
									if (t == null)
									{
										throw;
									}
									global::java.lang.Exception t2 = t;
									plausiResult = erzeugeSystemfehler(num3, "DSKO", null, null, global::java.lang.Throwable.instancehelper_getMessage(t2), t2);
								}
							}
							else if (global::java.lang.String.instancehelper_startsWith(text2, "NCSZ"))
							{
								// Only lines three and later can be a trailer. A trailer is not
								// counted in num4, and reading goes on after it.
								if (global::java.lang.String.instancehelper_length(text2) != 63)
								{
									plausiResult = erzeugeSystemfehler(num3, "NCSZ", null, null, "Nachlaufsatz nicht 63 Zeichen lang.", null);
								}
								else
								{
									// Characters 54 to 60 (seven digits) hold the record count;
									// parseInt accepts leading zeros, so "0000004" gives 4.
									string text3 = global::java.lang.String.instancehelper_substring(text2, 54, 61);
									text5 = text3;
									try
									{
										int num5 = global::java.lang.Integer.parseInt(text5);
										if (num5 != num4)
										{
											value4 = "Nutzdatensatzanzahl nicht korrekt. Ist: " + num5 + " Soll: " + num4;
											plausiResult = erzeugeSystemfehler(num3, "NCSZ", null, null, value4, null);
										}
									}
									catch (global::java.lang.NumberFormatException)
									{
										plausiResult = erzeugeSystemfehler(num3, "NCSZ", null, null, "Satzanzahl keine Zahl.", null);
									}
								}
							}
							else
							{
								// Any other line is a data record, counted and checked as the type
								// chosen from the header.
								num4++;
								log.info("=== Bearbeite Nutzdatensatz: " + global::System.Convert.ToString(num4) + " =====================");
								try
								{
									plausiResult = getInstance().doPlausi(text, text2);
									log.info("Satzkennzeichen: " + plausiResult.getSatzkennzeichen());
									log.info("Version: " + plausiResult.getVersion());
									log.info("Maximaler Fehlertyp: " + global::System.Convert.ToString(plausiResult.getMaxErrorType()));
									log.info("Fehleranzahl: " + global::System.Convert.ToString(plausiResult.getErrorCount()));
								}
								catch (global::System.Exception ex)
								{
									global::java.lang.Exception t3 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
									if (t3 == null)
									{
										throw;
									}
									global::java.lang.Exception t4 = t3;
									// A failed data check is reported with a null record code.
									plausiResult = erzeugeSystemfehler(num3, null, null, null, global::java.lang.Throwable.instancehelper_getMessage(t4), t4);
								}
							}
							// Lines that passed a structural check have no result, so nothing is
							// printed for them and the exit code does not change.
							if (plausiResult != null)
							{
								resultLog.printResult(num3, plausiResult);
								if (num < plausiResult.getMaxErrorType())
								{
									num = plausiResult.getMaxErrorType();
								}
							}
							continue;
						}
						break;
					}
					// The footer is written only after the whole input is read; an exception skips
					// it.
					resultLog.printFooter();
				}
				catch (global::System.Exception ex5)
				{
					global::java.lang.Exception t5 = ByteCodeHelper.MapException<global::java.lang.Exception>(ex5, ByteCodeHelper.MapFlags.None);
					if (t5 == null)
					{
						throw;
					}
					global::java.lang.Exception e = t5;
					// An I/O or other Java exception is logged with the file name and current line
					// number, and main still reaches the exit with the highest type found so far.
					log.error("Fehler bei der Verarbeitung von Datei " + value2 + " Satz " + num3 + ":", e);
				}
				finally
				{
					// Both streams are closed separately, so a failure closing the input still
					// lets the output close; Java exceptions while closing are ignored.
					try
					{
						inputStreamReader?.close();
					}
					catch (global::System.Exception ex6)
					{
						if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex6, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
					try
					{
						printStream?.close();
					}
					catch (global::System.Exception ex7)
					{
						if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex7, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
				}
			}
			else
			{
				printUsage();
			}
			global::java.lang.System.exit(num);
		}

		/// <summary>
		/// Sets up the logger before any other static member is used and leaves the shared instance
		/// for getInstance to create.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			6, 244, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		static PlausiFacade()
		{
			global::de.almetix.uvkp.plausi.PlausiFacade.log = global::de.almetix.uvkp.plausi.logger.LoggerManager.getInstance().getLogger(global::ikvm.@internal.ClassLiteral<global::de.almetix.uvkp.plausi.PlausiFacade>.Value);
			instance = null;
		}
	}
}

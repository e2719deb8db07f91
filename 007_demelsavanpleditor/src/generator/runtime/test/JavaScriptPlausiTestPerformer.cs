/*
 * Runs the test cases of a plausibility test against a JavaScript plausibility script and reports
 * the outcome, either from the command line or through the two execute methods. main reads the
 * flags and parses the plausibility definition from a file through IntermediateLanguageParser. It
 * then checks that the script file exists, loads the PlausiTest, and runs either one named case or
 * all of them. Each execute creates a fresh PlausiTestResult, lets the cases write into it and
 * stores the elapsed milliseconds. The result is printed to standard output, and the process exits
 * with 0, or -1 on an input or loading error.
 */
namespace de.melsavan.pleditor.generator.runtime.test
{
	using global::System;
	using global::de.melsavan.pleditor.generator.meta;
	using global::de.melsavan.pleditor.generator.parser;

	internal class JavaScriptPlausiTestPerformer : global::java.lang.Object
	{
		public JavaScriptPlausiTestPerformer()
		{
		}

		/// <summary>
		/// Runs only the cases whose inContext check accepts "JavaScript"; the others are skipped
		/// and leave no trace in the result. All chosen cases share one result, and the duration
		/// covers the whole loop, so cases taking 10, 20 and 5 ms give about 35.
		/// </summary>
		public virtual PlausiTestResult execute(MetaCustomPlausibilisierung metaCustomPlausibilisierung, global::java.io.File file, PlausiTest plausiTest)
		{
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = global::java.lang.System.currentTimeMillis();
			global::java.util.Iterator testCases = plausiTest.getTestCases();
			while (testCases.hasNext())
			{
				PlausiTestCase plausiTestCase = (PlausiTestCase)testCases.next();
				if (plausiTestCase.inContext("JavaScript"))
				{
					plausiTestCase.performJavaScript(metaCustomPlausibilisierung, file, plausiTestResult);
				}
			}
			plausiTestResult.setDuration(global::java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}

		/// <summary>
		/// Exceptions from opening or parsing go to the caller, and the finally block closes the
		/// reader whether or not parsing succeeded.
		/// </summary>
		private static MetaCustomPlausibilisierung parsePlausi(string fileName)
		{
			global::java.io.FileReader fileReader = null;
			MetaCustomPlausibilisierung result;
			try
			{
				fileReader = new global::java.io.FileReader(fileName);
				IntermediateLanguageParser intermediateLanguageParser = new IntermediateLanguageParser();
				result = (MetaCustomPlausibilisierung)intermediateLanguageParser.parse(fileReader);
			}
			finally
			{
				if (fileReader != null)
				{
					fileReader.close();
				}
			}
			return result;
		}

		/// <summary>
		/// No context check is made here, so a case named with -c runs even if the other overload
		/// would skip it.
		/// </summary>
		public virtual PlausiTestResult execute(MetaCustomPlausibilisierung metaCustomPlausibilisierung, global::java.io.File file, PlausiTest plausiTest, PlausiTestCase plausiTestCase)
		{
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = global::java.lang.System.currentTimeMillis();
			plausiTestCase.performJavaScript(metaCustomPlausibilisierung, file, plausiTestResult);
			plausiTestResult.setDuration(global::java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}

		public static void main(string[] args)
		{
			string plausiName = null;
			string scriptFileName = null;
			string testFileName = null;
			string testCaseName = null;
			if (args != null && args.Length > 0)
			{
				// The bound stops one before the last argument, so args[++i] always exists. A flag
				// in last position and any unknown argument are ignored, and a repeated flag keeps
				// its last value.
				for (int i = 0; i < args.Length - 1; i++)
				{
					if (global::java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-n"))
					{
						plausiName = args[++i];
					}
					else if (global::java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-f"))
					{
						scriptFileName = args[++i];
					}
					else if (global::java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-t"))
					{
						testFileName = args[++i];
					}
					else if (global::java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-c"))
					{
						testCaseName = args[++i];
					}
				}
			}
			int status;
			// -n, -f and -t must all be present and non-empty; -c is optional.
			if (plausiName != null && global::java.lang.String.instancehelper_length(plausiName) > 0 && scriptFileName != null && global::java.lang.String.instancehelper_length(scriptFileName) > 0 && testFileName != null && global::java.lang.String.instancehelper_length(testFileName) > 0)
			{
				MetaCustomPlausibilisierung metaCustomPlausibilisierung = null;
				try
				{
					metaCustomPlausibilisierung = JavaScriptPlausiTestPerformer.parsePlausi(plausiName);
				}
				catch (Exception ex)
				{
					// An exception that maps to java.lang.Exception is printed and leaves the
					// definition null, which leads to status -1 below; anything else is rethrown.
					global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					global::java.lang.System.err.println(new global::java.lang.StringBuffer().append("Die Plausi <").append(plausiName).append("> konnte nicht geparst werden.").toString());
					global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
				}
				if (metaCustomPlausibilisierung != null)
				{
					global::java.io.File file = new global::java.io.File(scriptFileName);
					// isFile is false for a missing path and for a directory, and either way the
					// run ends with -1 before the test file is read.
					if (file.isFile())
					{
						try
						{
							PlausiTest plausiTest = new PlausiTest(testFileName);
							// An empty -c value counts as absent, so every case runs.
							if (testCaseName != null && global::java.lang.String.instancehelper_length(testCaseName) > 0)
							{
								PlausiTestCase testCase = plausiTest.getTestCase(testCaseName);
								if (testCase != null)
								{
									global::java.lang.System.@out.print(new JavaScriptPlausiTestPerformer().execute(metaCustomPlausibilisierung, file, plausiTest, testCase));
									status = 0;
								}
								else
								{
									global::java.lang.System.err.println(new global::java.lang.StringBuffer().append("Der Testfall <").append(testCaseName).append("> wurde im Plausi-Test <").append(testFileName).append("> nicht gefunden.").toString());
									status = -1;
								}
							}
							else
							{
								global::java.lang.System.@out.print(new JavaScriptPlausiTestPerformer().execute(metaCustomPlausibilisierung, file, plausiTest));
								status = 0;
							}
						}
						catch (Exception ex)
						{
							// This block covers running the cases as well as loading the test
							// file, yet the message always names the test file.
							global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
							if (mapped == null)
							{
								throw;
							}
							global::java.lang.System.err.println(new global::java.lang.StringBuffer().append("Der Plausi-Test <").append(testFileName).append("> konnte nicht geladen werden.").toString());
							global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
							status = -1;
						}
					}
					else
					{
						global::java.lang.System.err.println(new global::java.lang.StringBuffer().append("Die JavaScript-Plausi-Datei <").append(scriptFileName).append("> existiert nicht oder ist ungültig.").toString());
						status = -1;
					}
				}
				else
				{
					status = -1;
				}
			}
			else
			{
				global::java.lang.System.err.println("Falsche oder fehlende Aufrufparameter.");
				global::java.lang.System.err.println("Aufruf: PlausiTestExecutor -f <Name der JavaScript-Plausi-Datei> -t <Testdatei> [-c <Testfall>]");
				status = -1;
			}
			// Every branch above sets status, so the exit code is 0 after a printed result and -1
			// otherwise.
			global::java.lang.System.exit(status);
		}
	}
}

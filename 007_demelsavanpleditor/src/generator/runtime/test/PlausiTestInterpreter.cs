/*
 * Runs the cases of a plausibility test by interpreting a parsed plausibility definition directly,
 * with no script file involved. main reads -n, -t and an optional -c, then loads the definition
 * through IntermediateLanguageParser and the PlausiTest. It prints the PlausiTestResult of one
 * named case or of all cases, and exits with 0, or -1 on bad arguments or loading errors. Both
 * execute overloads build a fresh result, let each case call interprete into it, and store the
 * elapsed milliseconds.
 */
namespace de.melsavan.pleditor.generator.runtime.test
{
	using global::System;
	using global::de.melsavan.pleditor.generator.meta;
	using global::de.melsavan.pleditor.generator.parser;

	internal class PlausiTestInterpreter : global::java.lang.Object
	{
		public PlausiTestInterpreter()
		{
		}

		/// <summary>
		/// Every case from the iterator is interpreted, with no context filter. All of them write
		/// into the same result, and the duration spans the whole loop.
		/// </summary>
		public virtual PlausiTestResult execute(MetaCustomPlausibilisierung metaCustomPlausibilisierung, PlausiTest plausiTest)
		{
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = global::java.lang.System.currentTimeMillis();
			global::java.util.Iterator testCases = plausiTest.getTestCases();
			while (testCases.hasNext())
			{
				PlausiTestCase plausiTestCase = (PlausiTestCase)testCases.next();
				plausiTestCase.interprete(metaCustomPlausibilisierung, plausiTestResult);
			}
			plausiTestResult.setDuration(global::java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}

		/// <summary>
		/// The reader is closed in finally even when parsing throws; the exception then reaches
		/// main, which reports it.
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
		/// main calls this only after getTestCase found the case; a case that is not found is
		/// reported there with status -1 instead.
		/// </summary>
		public virtual PlausiTestResult execute(MetaCustomPlausibilisierung metaCustomPlausibilisierung, PlausiTest plausiTest, PlausiTestCase plausiTestCase)
		{
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = global::java.lang.System.currentTimeMillis();
			plausiTestCase.interprete(metaCustomPlausibilisierung, plausiTestResult);
			plausiTestResult.setDuration(global::java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}

		public static void main(string[] args)
		{
			string plausiName = null;
			string testFileName = null;
			string testCaseName = null;
			if (args != null && args.Length > 0)
			{
				// The loop stops at the second-to-last index so args[++i] always exists. A flag in
				// last position and unknown arguments are skipped, and a repeated flag keeps its
				// last value.
				for (int i = 0; i < args.Length - 1; i++)
				{
					if (global::java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-n"))
					{
						plausiName = args[++i];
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
			// Both -n and -t must be present and non-empty; otherwise usage is printed and the
			// status is -1.
			if (plausiName != null && global::java.lang.String.instancehelper_length(plausiName) > 0 && testFileName != null && global::java.lang.String.instancehelper_length(testFileName) > 0)
			{
				MetaCustomPlausibilisierung metaCustomPlausibilisierung = null;
				try
				{
					metaCustomPlausibilisierung = PlausiTestInterpreter.parsePlausi(plausiName);
				}
				catch (Exception ex)
				{
					// A mappable exception is printed and leaves the definition null, so the check
					// below sets -1; other exceptions are rethrown.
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
					try
					{
						PlausiTest plausiTest = new PlausiTest(testFileName);
						// An empty -c value counts as absent, so every case runs.
						if (testCaseName != null && global::java.lang.String.instancehelper_length(testCaseName) > 0)
						{
							PlausiTestCase testCase = plausiTest.getTestCase(testCaseName);
							if (testCase != null)
							{
								global::java.lang.System.@out.print(new PlausiTestInterpreter().execute(metaCustomPlausibilisierung, plausiTest, testCase));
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
							global::java.lang.System.@out.print(new PlausiTestInterpreter().execute(metaCustomPlausibilisierung, plausiTest));
							status = 0;
						}
					}
					catch (Exception ex)
					{
						// This catch also covers exceptions thrown while running cases, yet the
						// message always names the test file.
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
					status = -1;
				}
			}
			else
			{
				global::java.lang.System.err.println("Falsche oder fehlende Aufrufparameter.");
				global::java.lang.System.err.println("Aufruf: PlausiTestExecutor -n <Name der PL> -t <Testdatei> [-c <Testfall>]");
				status = -1;
			}
			global::java.lang.System.exit(status);
		}
	}
}

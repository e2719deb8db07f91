/*
 * Runs plausibility tests from the command line: main reads the options, creates the check through
 * PlausiFactory, loads the PlausiTest from the given file and prints the outcome of one or all
 * test cases. Both execute overloads create a fresh PlausiTestResult, let each test case run the
 * check and record into that shared result, and store the elapsed wall-clock time in milliseconds.
 */
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime.test
{

	internal class PlausiTestExecutor : java.lang.Object
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			173,
			136
		})]
		public PlausiTestExecutor()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			4,
			135,
			134,
			136,
			141
		})]
		public virtual PlausiTestResult execute(PlausiInterface plausi, PlausiTest plausiTest, PlausiTestCase testCase)
		{
			// Only the given test case runs, but the result still refers to the whole PlausiTest,
			// so its summary counts all of that test's cases.
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = java.lang.System.currentTimeMillis();
			testCase.execute(plausi, plausiTestResult);
			plausiTestResult.setDuration(java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			179,
			135,
			134,
			103,
			130,
			18,
			232,
			69,
			141
		})]
		public virtual PlausiTestResult execute(PlausiInterface plausi, PlausiTest plausiTest)
		{
			PlausiTestResult plausiTestResult = new PlausiTestResult(plausiTest);
			long startTime = java.lang.System.currentTimeMillis();
			// Test cases run in iterator order and all write into the same result object; the
			// duration covers the whole loop.
			java.util.Iterator iterator = plausiTest.getTestCases();
			while (iterator.hasNext())
			{
				PlausiTestCase testCase = (PlausiTestCase)iterator.next();
				testCase.execute(plausi, plausiTestResult);
			}
			plausiTestResult.setDuration(java.lang.System.currentTimeMillis() - startTime);
			return plausiTestResult;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			19,
			98,
			98,
			98,
			98,
			131,
			142,
			136,
			144,
			107,
			101,
			144,
			107,
			101,
			144,
			107,
			98,
			144,
			107,
			98,
			144,
			236,
			44,
			241,
			89,
			114,
			146,
			103,
			140,
			168,
			107,
			199,
			104,
			148,
			107,
			132,
			122,
			99,
			162,
			127,
			27,
			131,
			162,
			120,
			159,
			4,
			101,
			130,
			127,
			10,
			103,
			131,
			162,
			127,
			10,
			131,
			162,
			111,
			111,
			163,
			103
		})]
		public static void main(string[] args)
		{
			string plausiName = null;
			string plausiPackage = null;
			string classSuffix = null;
			string testFile = null;
			string testCaseName = null;
			if (args != null && args.Length > 0)
			{
				// The loop stops before the last argument, so a flag given last has no value and
				// is ignored. Flags match case-insensitively, unknown arguments are skipped one at
				// a time, and a repeated flag keeps its last value. Example: -n X -t tests.xml -c
				// Fall1 sets plausiName, testFile and testCaseName.
				for (int i = 0; i < args.Length - 1; i++)
				{
					if (java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-n"))
					{
						i++;
						plausiName = args[i];
					}
					else if (java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-p"))
					{
						i++;
						plausiPackage = args[i];
					}
					else if (java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-s"))
					{
						i++;
						classSuffix = args[i];
					}
					else if (java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-t"))
					{
						i++;
						testFile = args[i];
					}
					else if (java.lang.String.instancehelper_equalsIgnoreCase(args[i], "-c"))
					{
						i++;
						testCaseName = args[i];
					}
				}
			}
			int exitStatus;
			// Name and test file are required and must be non-empty; package, suffix and test case
			// are optional.
			if (plausiName != null && java.lang.String.instancehelper_length(plausiName) > 0 && testFile != null && java.lang.String.instancehelper_length(testFile) > 0)
			{
				var plausiFactory = new PlausiFactory();
				// Without -p the factory keeps its own package setting; the suffix is passed on
				// even when null.
				if (plausiPackage != null && java.lang.String.instancehelper_length(plausiPackage) > 0)
				{
					plausiFactory.setPlausiPackage(plausiPackage);
				}
				var plausiInterface = plausiFactory.createPlausi(plausiName, classSuffix);
				// A null from createPlausi is treated as a check that could not be loaded.
				if (plausiInterface != null)
				{
					try
					{
						var plausiTest = new PlausiTest(testFile);
						if (testCaseName != null && java.lang.String.instancehelper_length(testCaseName) > 0)
						{
							var testCase = plausiTest.getTestCase(testCaseName);
							if (testCase != null)
							{
								java.lang.System.@out.print(new PlausiTestExecutor().execute(plausiInterface, plausiTest, testCase).ToString());
								exitStatus = 0;
							}
							else
							{
								java.lang.System.err.println(new java.lang.StringBuffer("Der Testfall <").append(testCaseName).append("> wurde im Plausi-Test <").append(testFile).append("> nicht gefunden.").toString());
								exitStatus = -1;
							}
						}
						else
						{
							java.lang.System.@out.print(new PlausiTestExecutor().execute(plausiInterface, plausiTest).ToString());
							exitStatus = 0;
						}
					}
					catch (System.Exception ex)
					{
						// Exceptions that map to java.lang.Exception, whether from loading the
						// test file or from running it, are printed with a stack trace; anything
						// else is rethrown.
						java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (mapped == null)
						{
							throw;
						}
						java.lang.System.err.println(new java.lang.StringBuffer("Der Plausi-Test <").append(testFile).append("> konnte nicht geladen werden.").toString());
						java.lang.Throwable.instancehelper_printStackTrace(mapped);
						exitStatus = -1;
					}
				}
				else
				{
					java.lang.System.err.println(new java.lang.StringBuffer("Die Plausi <").append(plausiName).append("> konnte nicht geladen werden.").toString());
					exitStatus = -1;
				}
			}
			else
			{
				java.lang.System.err.println("Falsche oder fehlende Aufrufparameter.");
				java.lang.System.err.println("Aufruf: PlausiTestExecutor -n <Name der PL> -t <Testdatei> [-p <Package> -s <Suffix beim Klassennamen>] [-c <Testfall>]");
				exitStatus = -1;
			}
			// Status 0 means a test run completed, even if test cases failed; -1 marks bad
			// arguments, a check or test that could not be loaded, or an unknown test case.
			java.lang.System.exit(exitStatus);
		}
	}
}

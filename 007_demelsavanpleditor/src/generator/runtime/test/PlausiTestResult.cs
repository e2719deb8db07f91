/*
 * Aggregates the results of the test cases of one PlausiTest: addTestCaseResult stores each case
 * result and keeps running totals of failures and failed cases, and the executor sets the elapsed
 * time. toString turns this into a report listing the failed cases followed by summary lines for
 * failures, failed cases and duration.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime.test
{

	internal class PlausiTestResult : java.lang.Object
	{
		private PlausiTest test;

		private java.util.List testCaseResults;

		/// <summary>
		/// Running totals changed only in addTestCaseResult; both start at 0 in the constructor.
		/// </summary>
		private int failuresCount;

		private int failedTestCasesCount;

		/// <summary>
		/// Elapsed time in milliseconds, 0 until setDuration is called.
		/// </summary>
		private long duration;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			188,
			109,
			115,
			136,
			142
		})]
		public virtual void addTestCaseResult(PlausiTestCaseResult testCaseResult)
		{
			testCaseResults.add(testCaseResult);
			// The failure count is read once here, so a case result must be complete before it is
			// added; failures added to it later are not counted. Example: results with 2, 0 and 1
			// failures give failuresCount 3 and failedTestCasesCount 2.
			failuresCount += testCaseResult.getFailuresCount();
			if (testCaseResult.isFailed())
			{
				failedTestCasesCount++;
			}
		}


		public virtual bool isFailed()
		{
			// Based on the total failure count; with no case results added it is false.
			if (failuresCount > 0)
			{
				return true;
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(95)]
		public virtual java.util.Iterator getTestCaseResults()
		{
			return testCaseResults.iterator();
		}
		public virtual PlausiTest getTest()
		{
			return test;
		}
		public virtual int getFailuresCount()
		{
			return failuresCount;
		}
		public virtual int getFailedTestCasesCount()
		{
			return failedTestCasesCount;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			36,
			107,
			127,
			43,
			127,
			79,
			127,
			30
		})]
		public virtual string getDurationMessage()
		{
			StringBuffer buffer = new StringBuffer("Dauer: ");
			string minutes;
			// Minutes and seconds are printed when greater than 0. Example: 61500 ms gives
			// "Dauer: 1 Minuten 1 Sekunden 500 Millisekunden."
			if (duration / 60000L > 0L)
			{
				minutes = new StringBuffer(java.lang.String.valueOf(duration / 60000L)).append(" Minuten ").toString();
			}
			else
			{
				minutes = "";
			}
			buffer.append(minutes);
			string seconds;
			if (duration % 60000L / 1000L > 0L)
			{
				seconds = new StringBuffer(java.lang.String.valueOf(duration % 60000L / 1000L)).append(" Sekunden ").toString();
			}
			else
			{
				seconds = "";
			}
			buffer.append(seconds);
			// Milliseconds are always printed, even when 0. Example: 250 ms gives "Dauer: 250
			// Millisekunden."; 120000 ms gives "Dauer: 2 Minuten 0 Millisekunden.".
			buffer.append(new StringBuffer(java.lang.String.valueOf(duration % 1000L)).append(" Millisekunden.").toString());
			return buffer.toString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			178,
			136,
			103,
			107,
			103,
			103
		})]
		public PlausiTestResult(PlausiTest test)
		{
			this.test = test;
			testCaseResults = new java.util.ArrayList();
			failuresCount = 0;
			failedTestCasesCount = 0;
		}
		public virtual void setDuration(long l)
		{
			duration = l;
		}
		public virtual long getDuration()
		{
			return duration;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			53,
			134,
			136,
			103,
			130,
			108,
			136,
			104,
			236,
			58,
			232,
			75,
			105,
			114,
			108,
			109,
			108,
			105,
			114,
			108,
			109,
			108,
			114,
			108,
			159,
			12
		})]
		public override string toString()
		{
			StringBuffer buffer = new StringBuffer();
			// Only failed case results are listed, each on its own line; the summary is always
			// appended, and its case total comes from the PlausiTest rather than from the number
			// of results added.
			if (isFailed())
			{
				java.util.Iterator iterator = getTestCaseResults();
				while (iterator.hasNext())
				{
					PlausiTestCaseResult plausiTestCaseResult = (PlausiTestCaseResult)iterator.next();
					if (plausiTestCaseResult.isFailed())
					{
						buffer.append(plausiTestCaseResult);
						buffer.append("\n");
					}
				}
			}
			buffer.append('[');
			buffer.append(getTest().getName());
			buffer.append("] ");
			buffer.append(getFailuresCount());
			buffer.append(" Fehler festgestellt.\n");
			buffer.append('[');
			buffer.append(getTest().getName());
			buffer.append("] ");
			buffer.append(getFailedTestCasesCount());
			buffer.append(" von ");
			buffer.append(getTest().getTestCasesCount());
			buffer.append(" Testfällen fehlgeschlagen.\n");
			buffer.append(new StringBuffer(java.lang.String.valueOf(getDurationMessage())).append("\n").toString());
			return buffer.toString();
		}
	}
}

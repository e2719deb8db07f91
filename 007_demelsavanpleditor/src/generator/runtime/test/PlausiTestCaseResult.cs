/*
 * Compares the errors a plausibility check reported for one step of a test case with the errors
 * that test case expects, and collects every mismatch as a TestFailure. handlePlausiResult pairs
 * each reported error with an expected entry by id and then checks the details that entry asks
 * for; expected ids never reported are recorded afterwards. isDifferent and getFieldName supply
 * the text comparison and the dotted field paths used by those checks. The collected failures
 * drive isFailed, getFailuresCount and toString, and getFailures returns them in insertion order.
 */
using java.lang;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime.test
{

	internal class PlausiTestCaseResult : java.lang.Object
	{
		/// <summary>
		/// Supplies the test name written into every failure and the expected errors of each step.
		/// </summary>
		private PlausiTestCase testCase;

		/// <summary>
		/// Failures in the order they were added; the list starts empty, so a result with no
		/// failures counts as passed.
		/// </summary>
		private java.util.List failures;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			178,
			136,
			103,
			107
		})]
		public PlausiTestCaseResult(PlausiTestCase testCase)
		{
			this.testCase = testCase;
			failures = new java.util.ArrayList();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			191,
			134,
			109,
			135,
			132,
			141,
			99,
			136,
			109,
			148,
			196,
			132,
			129,
			107,
			97,
			97,
			230,
			60,
			37,
			229,
			70,
			165,
			138,
			143,
			129,
			107,
			97,
			97,
			102,
			97,
			123,
			250,
			57,
			37,
			229,
			76,
			137,
			149,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			230,
			57,
			37,
			229,
			76,
			137,
			149,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			230,
			57,
			37,
			229,
			76,
			137,
			149,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			230,
			57,
			37,
			229,
			76,
			140,
			140,
			136,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			229,
			57,
			37,
			229,
			73,
			165,
			114,
			145,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			226,
			57,
			37,
			229,
			75,
			140,
			157,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			235,
			57,
			37,
			229,
			76,
			165,
			139,
			114,
			129,
			107,
			97,
			97,
			102,
			97,
			101,
			226,
			57,
			37,
			229,
			74,
			159,
			1,
			129,
			107,
			97,
			97,
			102,
			97,
			101,
			235,
			57,
			37,
			229,
			78,
			140,
			158,
			136,
			157,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			236,
			57,
			37,
			229,
			74,
			162,
			129,
			107,
			97,
			97,
			102,
			97,
			103,
			229,
			57,
			37,
			229,
			74,
			98,
			136,
			129,
			107,
			97,
			97,
			102,
			97,
			101,
			236,
			57,
			37,
			229,
			76,
			140,
			140,
			105,
			136,
			99,
			131,
			135,
			133,
			159,
			1,
			129,
			107,
			97,
			97,
			102,
			98,
			110,
			235,
			57,
			37,
			229,
			75,
			102,
			230,
			48,
			245,
			82,
			194,
			129,
			107,
			97,
			97,
			102,
			98,
			101,
			235,
			57,
			37,
			229,
			73,
			230,
			51,
			231,
			80,
			194,
			129,
			107,
			97,
			97,
			102,
			98,
			110,
			229,
			57,
			37,
			229,
			73,
			230,
			51,
			235,
			79,
			162,
			104,
			133,
			129,
			107,
			97,
			97,
			102,
			98,
			101,
			235,
			57,
			37,
			5,
			237,
			158,
			230,
			236,
			161,
			43,
			110,
			130,
			110,
			143,
			129,
			107,
			97,
			97,
			231,
			60,
			37,
			229,
			59,
			233,
			77
		})]
		public virtual void handlePlausiResult(PlausiFehler[] plausiFehler, string stepName)
		{
			// Ids of all reported errors, matched or not; the final pass uses it to find expected
			// ids that were never reported.
			java.util.ArrayList list = new java.util.ArrayList();
			java.util.Iterator expectedIterator = testCase.getExpectedErrors(stepName);
			// Each reported error is paired with the first expected entry not yet paired that has
			// the same id, regardless of the order in which errors are reported.
			java.util.ArrayList pairedExpected = new java.util.ArrayList();
			for (int index = 0; index < plausiFehler.Length; index++)
			{
				PlausiFehler fehler = plausiFehler[index];
				list.add(fehler.getFehlerId());
				ExpectedPlausiError expectedError = null;
				// The iterator is restarted for each reported error, so each search scans all
				// expected entries of the step from the start and skips only those already paired.
				expectedIterator = testCase.getExpectedErrors(stepName);
				while (expectedError == null && expectedIterator.hasNext())
				{
					ExpectedPlausiError nextExpected = (ExpectedPlausiError)expectedIterator.next();
					// Example: reported ids A, A, A against expected entries A1 and A2 with id A
					// pairs A1 with the first, A2 with the second and nothing with the third,
					// which becomes a kind 2 failure.
					if (nextExpected.getId().Equals(fehler.getFehlerId()) && !pairedExpected.contains(nextExpected))
					{
						expectedError = nextExpected;
						pairedExpected.add(nextExpected);
					}
				}
				// Kind 2 marks a reported error with no matching expected entry;
				// none of its details are compared.
				if (expectedError == null)
				{
					addFailure(new TestFailure(testCase.getName(), stepName, 2, fehler.getFehlerId()));
					continue;
				}

				// A negative expected info type means the info type is not checked. Kind 4
				// failures carry a detail code as fifth argument, then the expected value before
				// the actual one; code 1 marks the info type.
				if (expectedError.getInfoType() >= 0 && fehler.getFehlerInfoTyp() != expectedError.getInfoType())
				{
					addFailure(new TestFailure(
						testCase.getName(),
						stepName,
						4,
						fehler.getFehlerId(),
						1,
						java.lang.String.valueOf(expectedError.getInfoType()),
						java.lang.String.valueOf(fehler.getFehlerInfoTyp())
					));
				}
				// A null expected text skips the check. isDifferent treats null and empty as equal
				// and is symmetric, so its argument order does not change the result; code 2 is
				// the short text, 3 the long text and 4 the correction advice.
				if (expectedError.getTextShort() != null && isDifferent(fehler.getFehlertextKurz(), expectedError.getTextShort()))
				{
					addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 2, expectedError.getTextShort(), fehler.getFehlertextKurz()));
				}


				if (expectedError.getTextLong() != null && isDifferent(fehler.getFehlertextLang(), expectedError.getTextLong()))
				{
					addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 3, expectedError.getTextLong(), fehler.getFehlertextLang()));
				}

				if (expectedError.getCorrectionAdvice() != null && isDifferent(fehler.getFehlerKorrekturhinweis(), expectedError.getCorrectionAdvice()))
				{
					addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 4, expectedError.getCorrectionAdvice(), fehler.getFehlerKorrekturhinweis()));
				}

				// Exception checks run only when the expected entry asks for them. With an
				// expected class, a missing exception gives code 5, a different class name code 6
				// and a different message code 7.
				if (expectedError.isCheckRuntimeException())
				{
					if (expectedError.getRuntimeExceptionClass() != null)
					{
						if (fehler.getLaufzeitException() == null)
						{
							addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 5, expectedError.getRuntimeExceptionClass(), ""));
						}
						else
						{
							// getName yields the fully qualified name, e.g.
							// java.lang.NullPointerException, which is what the expected class is
							// compared with.
							string runtimeExceptionClass = java.lang.Object.instancehelper_getClass(fehler.getLaufzeitException()).getName();

							if (isDifferent(runtimeExceptionClass, expectedError.getRuntimeExceptionClass()))
							{
								addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 6, expectedError.getRuntimeExceptionClass(), runtimeExceptionClass));
							}

							// The message is checked only when an expected message is given; a
							// null actual message matches an empty expected one.
							if (expectedError.getRuntimeExceptionMessage() != null && isDifferent(java.lang.Throwable.instancehelper_getMessage(fehler.getLaufzeitException()), expectedError.getRuntimeExceptionMessage()))
							{
								addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 7, expectedError.getRuntimeExceptionMessage(), java.lang.Throwable.instancehelper_getMessage(fehler.getLaufzeitException())));
							}
						}
					}
					else if (fehler.getLaufzeitException() != null)
					{
						// No class was expected, so any exception is itself a failure; the actual
						// value here is in Class.toString form, e.g. "class
						// java.lang.IllegalStateException", and the message adds a second failure
						// only if it is not empty.
						string runtimeExceptionClass = java.lang.Object.instancehelper_getClass(fehler.getLaufzeitException()).toString();
						addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 6, "", runtimeExceptionClass));
						string message = java.lang.Throwable.instancehelper_getMessage(fehler.getLaufzeitException());
						if (message != null && message.Length > 0)
						{
							addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 7, "", message));
						}
					}
				}

				// Reference field check, code 8: a non-empty expected name must equal the dotted
				// path from getFieldName, a missing actual field is reported with an empty actual
				// value, and with no expected name any actual reference field is a failure.
				if (expectedError.isCheckReferenceField())
				{
					if (expectedError.getReferenceField() != null && expectedError.getReferenceField().Length > 0)
					{
						if (fehler.getReferenzFeld() != null)
						{
							if (!getFieldName(fehler.getReferenzFeld()).Equals(expectedError.getReferenceField()))
							{
								addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 8, expectedError.getReferenceField(), getFieldName(fehler.getReferenzFeld())));
							}
						}
						else
						{
							addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 8, expectedError.getReferenceField(), ""));
						}
					}
					else if (fehler.getReferenzFeld() != null)
					{
						addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 8, "", getFieldName(fehler.getReferenzFeld())));
					}
				}


				// Used fields are compared by position, code 9. usedIndex and fieldIndex carry
				// over between the loops: the first pairs fields while both lists have entries,
				// the second reports extra actual fields, the while loop reports expected names
				// left over. Example: expected a, b, c against actual a, x gives one failure b/x
				// and one for c with an empty actual value.
				if (expectedError.isCheckUsedFields())
				{
					if (expectedError.getUsedFields() != null)
					{
						java.util.List usedFields = expectedError.getUsedFields();
						FeldDeskriptorInterface[] felder = fehler.getFelder();
						int usedIndex = 0;
						int fieldIndex = 0;

						if (felder != null)
						{
							for (; fieldIndex < felder.Length && usedIndex < usedFields.size(); fieldIndex++)
							{
								if (!getFieldName(felder[fieldIndex]).Equals((string)usedFields.get(usedIndex)))
								{
									addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 9, (string)usedFields.get(usedIndex), getFieldName(felder[fieldIndex])));
								}
								usedIndex++;
							}
							for (; fieldIndex < felder.Length; fieldIndex++)
							{
								addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 9, "", getFieldName(felder[fieldIndex])));
							}
						}
						// Also runs when the error has no fields at all, so then every expected
						// name is reported as missing.
						while (usedIndex < usedFields.size())
						{
							addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 9, (string)usedFields.get(usedIndex), ""));
							usedIndex++;
						}
					}
					else
					{
						// No list of expected fields means the error should carry none, so each
						// actual field is reported.
						FeldDeskriptorInterface[] felder = fehler.getFelder();
						if (felder != null)
						{
							foreach (FeldDeskriptorInterface feldDeskriptorInterface in felder)
							{
								addFailure(new TestFailure(testCase.getName(), stepName, 4, fehler.getFehlerId(), 9, "", getFieldName(feldDeskriptorInterface)));
							}
						}
					}
				}
			}
			// Only ids are checked here: an id listed twice but reported once is not flagged as
			// missing, since one reported id satisfies both entries.
			java.util.Iterator expectedErrors = testCase.getExpectedErrors(stepName);
			while (expectedErrors.hasNext())
			{
				ExpectedPlausiError expectedPlausiError = (ExpectedPlausiError)expectedErrors.next();
				if (!list.contains(expectedPlausiError.getId()))
				{
					addFailure(new TestFailure(testCase.getName(), stepName, 3, expectedPlausiError.getId()));
				}
			}
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			186,
			109
		})]
		public virtual void addFailure(TestFailure testFailure)
		{
			// Appends without checking for duplicates; isFailed, getFailuresCount and toString all
			// read this list.
			failures.add(testFailure);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			1,
			107,
			139,
			98,
			98,
			134,
			110,
			162,
			162
		})]
		private bool isDifferent(string expected, string real)
		{
			// Null and empty count as the same value. Example: (null, "") gives false, ("a", null)
			// gives true, ("a", "a") gives false.
			if ((expected == null || expected.Length == 0) && (real == null || real.Length == 0))
			{
				return false;
			}
			if (expected != null && real != null)
			{
				return !expected.Equals(real);
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			20,
			134,
			136,
			115,
			169,
			109,
			146,
			132,
			105,
			111,
			233,
			60,
			238,
			72
		})]
		private string getFieldName(FeldDeskriptorInterface fdi)
		{
			// Builds the path recursively from the outermost predecessor inward. Example: field b
			// with predecessor a and indices 2 and 0 gives a.b[2][0].
			StringBuffer buffer = new StringBuffer();
			if (fdi.getVorgaenger() != null)
			{
				buffer.append(getFieldName(fdi.getVorgaenger()));
				buffer.append('.');
			}
			buffer.append(fdi.getFeldNameTB());
			if (fdi.getIndizes() != null && fdi.getIndizes().Length > 0)
			{
				for (int index = 0; index < fdi.getIndizes().Length; index++)
				{
					buffer.append('[');
					buffer.append(fdi.getIndizes()[index]);
					buffer.append(']');
				}
			}
			return buffer.toString();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(418)]
		public virtual bool isFailed()
		{
			// True as soon as one failure has been added.
			return !failures.isEmpty();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(428)]
		public virtual java.util.Iterator getFailures()
		{
			return failures.iterator();
		}
		public virtual PlausiTestCase getTestCase()
		{
			return testCase;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(423)]
		public virtual int getFailuresCount()
		{
			return failures.size();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161,
			66,
			134,
			136,
			103,
			130,
			13,
			232,
			70,
			105,
			114,
			108,
			109,
			140
		})]
		public override string toString()
		{
			// Failures are appended back to back with no separator, followed by a summary of the
			// form "[name] 3 Fehler festgestellt.".
			StringBuffer buffer = new StringBuffer();
			if (isFailed())
			{
				java.util.Iterator iterator = getFailures();
				while (iterator.hasNext())
				{
					buffer.append(iterator.next());
				}
			}
			buffer.append('[');
			buffer.append(getTestCase().getName());
			buffer.append("] ");
			buffer.append(getFailuresCount());
			buffer.append(" Fehler festgestellt.");
			return buffer.toString();
		}
	}
}

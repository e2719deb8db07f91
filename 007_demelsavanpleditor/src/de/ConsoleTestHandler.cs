/*
 * Reports the progress of plausibility tests on the console, as a PlausiTestHandler whose hooks a
 * test run calls. testStarted announces the absolute path of a test file on standard output.
 * testFinished receives three results, for Java, the interpreter and JavaScript, and reports each
 * one separately: a failure goes to standard error and a success goes to standard output.
 * errorOccured picks its diagnostic output by the runtime type of the exception. The class keeps
 * no state, so calls may come in any order and one instance can serve many tests.
 */
namespace de
{
	namespace melsavan
	{
		namespace pleditor
		{
			namespace generator
			{
				namespace runtime
				{
					namespace test
					{
						/// <summary>
						/// The class has no fields, so the constructor does nothing and any number
						/// of test runs can share one instance.
						/// </summary>
						[global::IKVM.Attributes.SourceFile("PlausiTestFacade.java")]
						internal class ConsoleTestHandler : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.test.PlausiTestHandler
						{
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								65, 232, 159, 142
							})]
							internal ConsoleTestHandler()
							{
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								69, 127, 17
							})]
							public virtual void testStarted(global::java.io.File testFile)
							{
								// testFile must not be null, since getAbsolutePath is called on it
								// before anything is printed.
								global::java.lang.System.@out.println(new global::java.lang.StringBuffer().append("Führe Test ").append(testFile.getAbsolutePath()).append(" aus...").toString());
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								76, 136, 111, 107, 162, 111, 144, 136, 111, 107,
								162, 111, 144, 136, 111, 107, 162, 111, 144, 108
							})]
							public virtual void testFinished(global::de.melsavan.pleditor.generator.runtime.test.PlausiTestResult javaResult, global::de.melsavan.pleditor.generator.runtime.test.PlausiTestResult interpreterResult, global::de.melsavan.pleditor.generator.runtime.test.PlausiTestResult javaScriptResult)
							{
								// Each of the three results is checked on its own, so a failure in
								// one does not stop the others from being reported; all three must
								// be non-null. A failed result is printed through its string form.
								if (javaResult.isFailed())
								{
									global::java.lang.System.err.println("Java-PL-Test fehlgeschlagen:");
									global::java.lang.System.err.println(javaResult);
								}
								else
								{
									// print rather than println leaves the line open, so the
									// duration message ends the same line as the success text.
									global::java.lang.System.@out.print("Java-PL-Test erfolgreich. ");
									global::java.lang.System.@out.println(javaResult.getDurationMessage());
								}
								if (interpreterResult.isFailed())
								{
									global::java.lang.System.err.println("Interpreter-PL-Test fehlgeschlagen:");
									global::java.lang.System.err.println(interpreterResult);
								}
								else
								{
									global::java.lang.System.@out.print("Interpreter-PL-Test erfolgreich. ");
									global::java.lang.System.@out.println(interpreterResult.getDurationMessage());
								}
								if (javaScriptResult.isFailed())
								{
									global::java.lang.System.err.println("JavaScript-PL-Test fehlgeschlagen:");
									global::java.lang.System.err.println(javaScriptResult);
								}
								else
								{
									global::java.lang.System.@out.print("JavaScript-PL-Test erfolgreich. ");
									global::java.lang.System.@out.println(javaScriptResult.getDurationMessage());
								}
								// The blank line closes the block of three reports, keeping the
								// output of consecutive tests apart.
								global::java.lang.System.@out.println();
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								111, 136, 111, 112, 102, 101, 136, 111, 112, 117,
								98, 136, 111, 112, 117, 117, 162, 136
							})]
							public virtual void errorOccured(global::System.Exception error)
							{
								// A parse error of this type prints its message followed by the
								// full stack trace.
								if (error is global::de.melsavan.pleditor.generator.parser.ILParseException)
								{
									global::java.lang.System.err.println("Beim Parsen der EDT-Datei ist ein Fehler aufgetreten:");
									global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(error));
									global::java.lang.Throwable.instancehelper_printStackTrace(error);
								}
								else if (error is global::de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException)
								{
									global::java.lang.System.err.println("Beim Parsen der EDT-Datei ist ein Fehler aufgetreten:");
									global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(error));
									// This parse error prints its collected messages in place of a
									// stack trace, so the report lists every problem found rather
									// than where it was thrown.
									global::java.lang.System.err.println(((global::de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException) error).messagesAsText());
								}
								else if (error is global::de.melsavan.pleditor.generator.codegen.support.CodegenException)
								{
									// A code generation failure prints both its error text and its
									// warning text, since it may carry either kind.
									global::java.lang.System.err.println("Bei der Code-Erzeugung sind Fehler/Warnungen aufgetreten:");
									global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(error));
									global::java.lang.System.err.println(((global::de.melsavan.pleditor.generator.codegen.support.CodegenException) error).errorsAsText());
									global::java.lang.System.err.println(((global::de.melsavan.pleditor.generator.codegen.support.CodegenException) error).warningsAsText());
								}
								else
								{
									// Any other exception prints only its stack trace, with no
									// leading explanation line.
									global::java.lang.Throwable.instancehelper_printStackTrace(error);
								}
							}
						}
					}
				}
			}
		}
	}
}

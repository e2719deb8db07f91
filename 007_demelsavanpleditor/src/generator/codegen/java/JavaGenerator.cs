/*
 * Command-line entry point that parses an intermediate-language XML file into a
 * MetaPlausibilisierung model and hands it to CodegenFacade, which writes the generated code into
 * the output directory. Each failure kind is caught separately, reported on standard error under a
 * German heading, and given its own exit code: 1 for too few arguments, 2 for parse errors, 3 for
 * bad references, 4 for codegen check failures, 5 for element structure errors and 6 for anything
 * else.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta.generated;
	using de.melsavan.pleditor.generator.parser;
	using de.melsavan.pleditor.generator.parser.speclanguage;
	
	internal class JavaGenerator
	{
		public JavaGenerator()
		{
		}
		
		/// <throws>  Exception </throws>
		public static void  main(System.String[] args)
		{
    		int exitCode = 0;

			// Only the first two arguments are read, and any extra ones are ignored.
			if (args.Length < 2)
			{
				{
					global::java.lang.System.err.println("usage: JavaGenerator: xml-filename output-dir");
					
					exitCode = 1;
					global::java.lang.System.exit(exitCode);
					return;
				}
			}
			
			try
			{
				// Auslesen der Parameter
				System.String xmlFile = args[0];
				System.String outputDir = args[1];
				
				// XMl-Datei einlesen
				IntermediateLanguageParser parser = new IntermediateLanguageParser();
				global::java.io.FileReader fin = new global::java.io.FileReader(xmlFile);
				// If the parser's root object is not a MetaPlausibilisierung, the cast fails and
				// the generic handler reports it with exit code 6.
				MetaPlausibilisierung prog = (MetaPlausibilisierung) parser.parse(fin);
				fin.close();
				
				// Geneirere Java-Quellcode
				CodegenFacade facade = new CodegenFacade();
				facade.generate(prog, outputDir);
			}
			catch (SpecLangParseException ex)
			{
				global::java.lang.System.err.println("Fehler beim Parsen:");
				global::java.lang.System.err.println(ex.Message);
				global::java.lang.System.err.println(ex.messagesAsText());
				exitCode = 2;
			}
			catch (de.melsavan.pleditor.generator.parser.ResolveException ex)
			{
				global::java.lang.System.err.println("Fehlerhafte Referenzen:");
				global::java.lang.System.err.println(ex.Message);
				exitCode = 3;
			}
			catch (CodegenException ex)
			{
				global::java.lang.System.err.println("Fehler bei der Pruefung:");
				// CodegenException keeps errors and warnings in separate lists, and both are
				// printed, errors first.
				System.String warnings = ex.warningsAsText();
				System.String errors = ex.errorsAsText();
				
				global::java.lang.System.err.println(ex.Message);
				global::java.lang.System.err.println("Fehler:");
				global::java.lang.System.err.println(errors);
				global::java.lang.System.err.println("Warnungen:");
				global::java.lang.System.err.println(warnings);
				exitCode = 4;
			}
			catch (ILParseException ex)
			{
				global::java.lang.System.err.println("Fehlerhafter Aufbau der Elemente:");
				global::java.lang.System.err.println(ex.getMessage());
				exitCode = 5;
			}
			catch (System.Exception ex)
			{
				global::java.lang.System.err.println("Fehler:");
				// For an unexpected exception, the full stack trace is printed rather than only
				// the message.
				global::java.lang.Throwable.instancehelper_printStackTrace(ex);
				exitCode = 6;
			}
			
		    // exitCode is still 0 here when generation completed, so callers can tell success
		    // apart from each failure kind.
		    global::java.lang.System.exit(exitCode);
		}
	}
}

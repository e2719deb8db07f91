/*
 * Command-line entry point of the generator. main removes the -dsbmapping and -rawmapping flags
 * from the arguments, checks that one or two positional arguments remain, then calls generate for
 * a single input file or for each Plausi_*.xml file of a directory in sorted order. generate
 * parses a file with IntermediateLanguageParser into a MetaPlausibilisierung and hands it,
 * together with the output directory's absolute path and both flags, to CodegenFacade. Parse
 * failures print German messages to standard error and end the process with status 1. Code
 * generation exceptions that carry only warnings are printed, and processing goes on.
 */
using global::System;

namespace de.melsavan.pleditor.generator.common
{
	internal class GeneratorInvocation : global::java.lang.Object
	{
		/// <summary>
		/// Returns a copy of values without the entries at the given indices, keeping the rest in
		/// order; for example, ["in.xml", "-dsbmapping", "out"] with positions [1] gives ["in.xml",
		/// "out"]. Returns null if either argument is null, and an empty array when values has at
		/// most one entry.
		/// </summary>
		private static string[] removeStringFromPositions(string[] values, int[] positions)
		{
			string[] result;
			if (values == null || positions == null)
			{
				result = null;
			}
			else if (values.Length <= 1)
			{
				result = new string[0];
			}
			else
			{
				// Sizing the result this way requires each position to be a distinct index inside
				// values.
				result = new string[values.Length - positions.Length];
				int[] keptPositions = new int[result.Length];
				int keptCount = 0;
				int index = 0;
				// First pass: collect, in ascending order, every index not listed in positions.
				while (index < values.Length)
				{
					int keep = 1;
					for (int p = 0; p < positions.Length; p++)
					{
						if (positions[p] == index)
						{
							keep = 0;
							break;
						}
					}
					if (keep != 0)
					{
						keptPositions[keptCount] = index;
						keptCount++;
					}
					index++;
				}
				// Second pass: copy the kept entries into the result.
				index = 0;
				while (index < keptPositions.Length)
				{
					result[index] = values[keptPositions[index]];
					index++;
				}
			}
			return result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void generate(global::java.io.File inputFile, global::java.io.File outputDirectory, bool dsbMapping, bool rawMapping)
		{
			// Each catch below ends the process with status 1, so code generation only runs on a
			// successfully parsed model.
			global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung = null;
			global::java.io.FileReader reader = new global::java.io.FileReader(inputFile);
			try
			{
				global::java.lang.System.@out.println(new global::java.lang.StringBuffer("Parsen der Eingabe-Datei ").append(inputFile).append(" ...").toString());
				global::de.melsavan.pleditor.generator.parser.IntermediateLanguageParser parser = new global::de.melsavan.pleditor.generator.parser.IntermediateLanguageParser();
				plausibilisierung = (global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung)parser.parse(reader);
			}
			catch (global::de.melsavan.pleditor.generator.parser.ILParseException parseException)
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Beim Parsen der Eingabe-Datei ").append(inputFile).append(" ist ein Fehler aufgetreten:").toString());
				global::java.lang.System.err.println(parseException.getMessage());
				global::java.lang.Throwable.instancehelper_printStackTrace(parseException);
				global::java.lang.System.exit(1);
			}
			catch (global::de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException specException)
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Beim Parsen der Eingabe-Datei ").append(inputFile).append(" ist ein Fehler aufgetreten:").toString());
				global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(specException));
				global::java.lang.System.err.println(specException.messagesAsText());
				global::java.lang.System.exit(1);
			}
			catch (global::System.Exception exception)
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Beim Parsen der Eingabe-Datei ").append(inputFile).append(" ist ein Fehler aufgetreten:").toString());
				global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(exception));
				global::java.lang.Throwable.instancehelper_printStackTrace(exception);
				global::java.lang.System.exit(1);
			}
			finally
			{
				reader.close();
			}
			try
			{
				global::de.melsavan.pleditor.generator.codegen.java.CodegenFacade facade = new global::de.melsavan.pleditor.generator.codegen.java.CodegenFacade();
				facade.generate(plausibilisierung, outputDirectory.getAbsolutePath(), dsbMapping, rawMapping);
			}
			catch (global::de.melsavan.pleditor.generator.codegen.support.CodegenException codegenException)
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Bei der Code-Erzeugung von ").append(inputFile).append(" sind Fehler/Warnungen aufgetreten:").toString());
				global::java.lang.System.err.println(global::java.lang.Throwable.instancehelper_getMessage(codegenException));
				global::java.lang.System.err.println(codegenException.errorsAsText());
				global::java.lang.System.err.println(codegenException.warningsAsText());
				// Warnings alone do not stop the run; the process exits only when the exception
				// reports errors, otherwise in directory mode the next file is still processed.
				if (codegenException.hasErrors())
				{
					global::java.lang.System.exit(1);
				}
			}
			catch (global::System.Exception exception)
			{
				// Any other failure during code generation prints its stack trace and exits with
				// status 1.
				global::java.lang.Throwable.instancehelper_printStackTrace(exception);
				global::java.lang.System.exit(1);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GeneratorInvocation()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void main(string[] args)
		{
			int dsbMapping = 0;
			int rawMapping = 0;
			int invalid = 0;
			int rawPosition = -1;
			int dsbPosition = -1;
			// Records whether each flag occurs and at which index. A flag as the very first
			// argument is rejected because that place belongs to the input path: "-rawmapping
			// in.xml" is invalid, while "in.xml -rawmapping out" is accepted.
			for (int t = 0; t < args.Length && invalid == 0; t++)
			{
				if (global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_DSB_MAPPING.Equals(args[t]))
				{
					dsbMapping = 1;
					dsbPosition = t;
					if (t == 0)
					{
						invalid = 1;
					}
				}
				if (global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_RAW_MAPPING.Equals(args[t]))
				{
					rawMapping = 1;
					rawPosition = t;
					if (t == 0)
					{
						invalid = 1;
					}
				}
			}
			// Removes the recognised flags so that only positional arguments remain; for example,
			// "in.xml -dsbmapping out" becomes "in.xml out".
			if (invalid == 0 && (dsbMapping != 0 || rawMapping != 0))
			{
				int optionCount = 0;
				optionCount += dsbMapping == 0 ? 0 : 1;
				optionCount += rawMapping == 0 ? 0 : 1;
				if (args.Length - optionCount < 1)
				{
					invalid = 1;
				}
				else
				{
					int[] positions = new int[optionCount];
					int index = 0;
					if (dsbMapping != 0)
					{
						positions[index] = dsbPosition;
						index++;
					}
					if (rawMapping != 0)
					{
						positions[index] = rawPosition;
					}
					args = global::de.melsavan.pleditor.generator.common.GeneratorInvocation.removeStringFromPositions(args, positions);
				}
			}
			// After removal, one or two arguments must remain: the input path and an optional
			// output directory. Anything else prints the German usage text and exits with status
			// 1.
			if (args.Length < 1 || args.Length > 2 || invalid != 0)
			{
				global::java.lang.System.err.println("Es muessen die folgenden Parameter angegeben werden:");
				global::java.lang.System.err.println("1. (erforderlich) Name der Eingabe-Datei oder des Pfades.");
				global::java.lang.System.err.println("2. (optional) Verzeichnis, in dem die Ausgabe-Datei erzeugt");
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("3. (optional) ").append(global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_DSB_MAPPING).append(" Ob bei der Generierung das DSB-Mapping erzeugt werden soll").toString());
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("4. (optional) ").append(global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_RAW_MAPPING).append(" Ob bei der Generierung das RAW-Mapping erzeugt werden soll").toString());
				global::java.lang.System.err.println("   werden soll. Wenn dieser Parameter nicht angegeben ist wird");
				global::java.lang.System.err.println("   das aktuelle Verzeichnis verwendet.");
				global::java.lang.System.err.println("   Falls für 1. ein Pfad vorgegeben wird, werden die enthaltenen");
				global::java.lang.System.err.println("   Dateien mit dem Muster Plausi_*.xml verarbeitet.");
				global::java.lang.System.exit(1);
			}
			global::java.io.File input = new global::java.io.File(args[0]);
			// For a single file the default output directory is the folder that holds it, resolved
			// through the absolute path so that a bare file name still has a parent.
			if (input.isFile())
			{
				global::java.io.File outputDirectory;
				if (args.Length == 1)
				{
					outputDirectory = input.getAbsoluteFile().getParentFile();
				}
				else
				{
					outputDirectory = new global::java.io.File(args[1]);
				}
				global::de.melsavan.pleditor.generator.common.GeneratorInvocation.generate(input, outputDirectory, dsbMapping != 0, rawMapping != 0);
			}
			else if (input.isDirectory())
			{
				global::java.io.File outputDirectory;
				// For a directory the default output goes into that same directory.
				if (args.Length == 1)
				{
					outputDirectory = input;
				}
				else
				{
					outputDirectory = new global::java.io.File(args[1]);
				}
				// Only names accepted by PlausiFileFilter are processed, sorted by name so that
				// repeated runs handle the files in the same sequence. Each file goes through
				// generate separately, so a parse error in one file ends the whole run.
				string[] fileNames = input.list(new global::de.melsavan.pleditor.generator.common.PlausiFileFilter());
				if (fileNames.Length != 0)
				{
					global::java.util.Arrays.sort(fileNames);
					for (int n = 0; n < fileNames.Length; n++)
					{
						global::de.melsavan.pleditor.generator.common.GeneratorInvocation.generate(new global::java.io.File(input, fileNames[n]), outputDirectory, dsbMapping != 0, rawMapping != 0);
					}
				}
				else
				{
					// Finding no matching files is not treated as an error: main returns without a
					// failure exit.
					global::java.lang.System.@out.println(new global::java.lang.StringBuffer("Keine EDT-DAteien in ").append(input).append(" gefunden ...").toString());
				}
			}
			else
			{
				// Input that is neither a file nor a directory ends the process with status 1.
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Die Eingabe ").append(input).append(" existiert nicht.").toString());
				global::java.lang.System.exit(1);
			}
		}

		/// <summary>
		/// Flags that switch on DSB and RAW mapping. They are assigned in the static constructor
		/// and compared case-sensitively with each argument.
		/// </summary>
		private static string ENABLE_DSB_MAPPING;

		private static string ENABLE_RAW_MAPPING;

		static GeneratorInvocation()
		{
			global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_DSB_MAPPING = "-dsbmapping";
			global::de.melsavan.pleditor.generator.common.GeneratorInvocation.ENABLE_RAW_MAPPING = "-rawmapping";
		}
	}
}

/*
 * Turns a parsed plausibility tree into C++ source written to a Writer. generate first runs
 * semanticCheck, which builds scopes into a fresh symbol table and walks the tree with a
 * SemanticCheckTraverser, and then runs generateCodeOnly. generateCodeOnly rebuilds the scopes
 * into its own table, builds references and checks names for duplicates, then hands the tree,
 * scope and table to CppPlausiCodeGenerator. main is a command-line driver that parses each source
 * file and writes one .cpp file per input.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.cpp{
	using de.melsavan.pleditor.generator.codegen.analysis;
	using de.melsavan.pleditor.generator.codegen.semantic;
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.common;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	using de.melsavan.pleditor.generator.parser;
	using de.melsavan.pleditor.generator.parser.speclanguage;
	
	
	internal class CppCodegenFacade : System.Object
	{
		
        // Java runs without -ea: the assertions of SemanticCheckTraverser are off.
        internal static readonly bool assertionsDisabled = true;

        public CppCodegenFacade() : base()
        {
        }
		
		public virtual void  generate(MetaPlausibilisierung metaPlausibilisierung, global::java.io.Writer codeWriter)
		{
			// Passes null for the text resource and the class name suffix, which generateCodeOnly
			// documents as optional.
			generate(metaPlausibilisierung, codeWriter, null, null);
		}
		
        public virtual void  generate(MetaPlausibilisierung metaPlausibilisierung, global::java.io.Writer codeWriter, TextResource textResource, System.String classNameSuffix)
		{
			// The check runs first, so if it throws a CodegenException, generateCodeOnly is never
			// reached and nothing is written to codeWriter.
			semanticCheck(metaPlausibilisierung);
			generateCodeOnly(metaPlausibilisierung, codeWriter, textResource, classNameSuffix);
		}
		
		/// <summary> Überprüft das Plausibilisierungsprogramm auf semantische Korrektheit.
		/// 
		/// </summary>
		/// <param name="metaPlausibilisierung">der Plausibilisierungsbaum
		/// </param>
		/// <exception cref="CodegenException"> bei semantischen Fehlern
		/// </exception>
		virtual public void  semanticCheck(MetaPlausibilisierung metaPlausibilisierung)
		{
			// Each check starts with a new table that createPlausiScopes fills; the traverser
			// receives that same table object together with the resulting scope.
			global::java.util.Hashtable emptyLinkedSymbolTable = new global::java.util.Hashtable();
			Scope scope = createPlausiScopes(metaPlausibilisierung, emptyLinkedSymbolTable);
			
			
			metaPlausibilisierung.accept(
				new SemanticCheckTraverser(this, emptyLinkedSymbolTable, scope));
		}
		
		/// <summary> Generiert den Plausibilisierungscode. Vor Aufruf dieser Methode muß die 
		/// Struktur des Plausibilisierungsbaumes auf semantische Korrektheit überprüft
		/// werden, z.B. mit semanticCheck().
		/// 
		/// </summary>
		/// <param name="metaPlausibilisierung">der Plausibilisierungsbaum
		/// </param>
		/// <param name="codeWriter">der Stream, auf den der Code ausgegeben wird
		/// </param>
		/// <param name="textResource">eine optionale Textressource, die die benötigten
		/// Fehlermeldungen enthält.
		/// </param>
		/// <param name="classNameSuffix">ein optionaler Suffix, der an den Namen der
		/// Plausibilisierungsklasse angehängt wird.
		/// </param>
		/// <exception cref="CodegenException">
		/// </exception>
virtual public void  generateCodeOnly(MetaPlausibilisierung metaPlausibilisierung, global::java.io.Writer codeWriter, TextResource textResource, System.String classNameSuffix)
{
    // This table is separate from the one semanticCheck uses, so code generation does not rely on
    // an earlier check call; the same instance goes to both createPlausiScopes and
    // generator.generate.
    global::java.util.Hashtable linkedSymbolTable = new global::java.util.Hashtable();
    Scope scope = createPlausiScopes(metaPlausibilisierung, linkedSymbolTable);
    ErhebungsTBReferenceBuilder referenceBuilder = new ErhebungsTBReferenceBuilder();
    // Reference building and the duplicate-name check run before the generator is set up, so a
    // failure in either stops the run before any output is produced.
    referenceBuilder.buildErhebungsTBReferences(metaPlausibilisierung);
    MaterialNamenPruefer namenPruefer = new MaterialNamenPruefer();
    namenPruefer.checkForDuplicates(metaPlausibilisierung);
    CppPlausiCodeGenerator generator = new CppPlausiCodeGenerator();
    generator.setOutput(codeWriter);
    generator.setTextResource(textResource);
    generator.setClassNameSuffix(classNameSuffix);
    // Tags messages reported during generation with the tree's name, so errors can be traced to
    // the plausibility that caused them.
    generator.setErrorContext(new DefaultMessageContext("Plausibilsierung " + metaPlausibilisierung.getName()));
    generator.generate(metaPlausibilisierung, scope, linkedSymbolTable);
}
		
		/// <summary> Erzeugt die Scopes für den Plausibilisierungsbaum.
		/// 
		/// </summary>
		/// <param name="metaPlausibilisierung">
		/// </param>
		/// <returns> der erzeugte Scope
		/// </returns>
virtual protected internal Scope createPlausiScopes(MetaPlausibilisierung metaPlausibilisierung, global::java.util.Hashtable linkedSymbolTable)
{
    // Static setup of TbScopeBuilder is requested before a builder instance is constructed.
    TbScopeBuilder.ensureInitialized();
    TbScopeBuilder tbScopeBuilder = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
    return tbScopeBuilder.createScopes(metaPlausibilisierung, linkedSymbolTable);
}
		
        public static void  main(System.String[] args)
        {
            // Both a source (directory or single file) and a target directory are required;
            // otherwise usage is printed and the process exits with -1.
            if (args == null || args.Length < 2)
            {
                global::java.lang.System.err.println("Das Quellverzeichnis und/oder das Zielverzeichnis wurde nicht angegeben.");
                global::java.lang.System.err.println("Usage: CppCodegenFacade <Quellverzeichnis|Datei> <Zielverzeichnis>");
                global::java.lang.System.exit(- 1);
            }

            global::java.io.FileReader reader = null;
            global::java.io.FileWriter writer = null;

            global::java.io.File src = new global::java.io.File(args[0]);
            global::java.io.File[] files;
            if (src.isDirectory())
            {
                // In a directory, only files accepted by PlausiFileFilter (Plausi_*.xml) are processed.
                files = src.listFiles(new PlausiFileFilter());
            }
            else
            {
                // A path given directly as a file is processed even if PlausiFileFilter would not
                // accept it.
                files = new global::java.io.File[]{src};
            }
            int fc = files.Length;

            for (int i = 0; i < fc; i++)
            {
                global::java.lang.System.@out.println(files[i].getName());
                System.String fn = files[i].getName().Substring(0, files[i].getName().Length - 4);
                try
                {

                    IntermediateLanguageParser edtScriptParser = new IntermediateLanguageParser();
                    reader = new global::java.io.FileReader(files[i]);
                    // The parser result is cast to MetaCustomPlausibilisierung; any other root
                    // type throws an InvalidCastException, which the general catch below reports.
                    MetaCustomPlausibilisierung cp = (MetaCustomPlausibilisierung) edtScriptParser.parse(reader);

                    writer = new global::java.io.FileWriter(new global::java.io.File(args[1], fn + ".cpp"));

                    CppCodegenFacade f = new CppCodegenFacade();
                    // Uses the two-argument overload, so the semantic check runs and no text
                    // resource or class name suffix is applied.
                    f.generate(cp, writer);
                }
                catch (CodegenException e)
                {
                    // A CodegenException can carry errors, warnings or both, and each group is
                    // printed under its own heading.
                    if (e.hasErrors())
                    {
                        global::java.lang.System.err.println("FEHLER BEI DER GENERIERUNG:");
                        global::java.lang.System.err.println(e.errorsAsText());
                    }
                    if (e.hasWarnings())
                    {
                        global::java.lang.System.err.println("WARNUNGEN BEI DER GENERIERUNG:");
                        global::java.lang.System.err.println(e.warningsAsText());
                    }
                }
                catch (SpecLangParseException e)
                {
                    global::java.lang.System.err.println("FEHLER BEI DER GENERIERUNG:");
                    global::java.lang.System.err.println(e.messagesAsText());
                }
                catch (global::System.Exception e)
                {
                    // Any other failure prints a stack trace and the loop moves on to the next
                    // file.
                    global::java.lang.Throwable.instancehelper_printStackTrace(e);
                }
                finally
                {
                    // The writer is opened after the reader, so it can only be set once a reader
                    // exists; close failures are reported and do not stop the loop.
                    if (reader != null)
                    {
                        try
                        {
                            reader.close();
                        }
                        catch (global::java.lang.Exception e)
                        {
                            global::java.lang.System.@out.println("Die EDT-Datei konnte nicht geschlossen werden.");
                            global::java.lang.Throwable.instancehelper_printStackTrace(e);
                        }
                        if (writer != null)
                        {
                            try
                            {
                                writer.close();
                            }
                            catch (global::java.lang.Exception e)
                            {
                                global::java.lang.System.@out.println("Die C++-Datei konnte nicht geschlossen werden.");
                                global::java.lang.Throwable.instancehelper_printStackTrace(e);
                            }
                        }
                    }
                }
            }
        }
		
		virtual public SemanticCheckResult semanticCheck(MetaProgram metaProgram, Scope scope)
		{
			// Unlike semanticCheck(MetaPlausibilisierung), this overload checks a MetaProgram
			// against a scope supplied by the caller and returns the SemanticCheckResult from
			// checkProgram.
			SemanticCheck check = new SemanticCheck();
			// Error context comes from the program's own context infos, so reported problems point
			// into that program.
			check.setErrorContext(metaProgram.contextInfos());
			return check.checkProgram(metaProgram, scope);
		}
		
virtual public void  generateCodeOnly(MetaPlausibilisierung metaPlausibilisierung, global::java.io.Writer codeWriter)
{
    // Null text resource and suffix; as the main overload notes, the tree should already have
    // passed a semantic check, since this path performs none.
    generateCodeOnly(metaPlausibilisierung, codeWriter, null, null);
}
    }
}

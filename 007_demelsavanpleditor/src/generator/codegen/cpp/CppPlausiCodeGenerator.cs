/*
 * Turns one plausibility meta model into C++ source text, printing everything to the inherited
 * output writer. generate prepares the global scope and the per-topic scope table, then visits the
 * model, which lands in visitPlausibilisierung. That method writes a namespace with a
 * createPlausiProblem factory and the code for every Merkmal, Funktion and topic, followed by a
 * class derived from Plausi and extern "C" load and unload exports. Helper generators for
 * programs, topics, classifications, mappings and features write into the same writer at the
 * current indent level, so their output is interleaved in call order. The fields set by generate
 * are read by the visit methods.
 */
namespace de.melsavan.pleditor.generator.codegen.cpp
{
	using System;
	using de.melsavan.pleditor.generator.codegen.analysis;
	using de.melsavan.pleditor.generator.codegen.java;
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.common;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	using global::java.lang;
	using global::java.text;
	using global::java.util;
	
	/// <summary>
	/// C++-Codegenerator für Plausilib.
	/// </summary>
	internal class CppPlausiCodeGenerator : CppPlausiElementCodeGenerator
	{
		/// <summary>
		/// maximale Anzahl von verschachtelte Topics durch Benutzung von Topics mit Topics.
		/// </summary>
		public const int MAX_NESTED_TB = 1000;
		
		#region fields

		/// <summary>
		/// globaler Scope.
		/// </summary>
		private Scope scope;

		/// <summary>
		/// globaler Scope; HashTable: Key = String, Value = Scope
		/// </summary>
		private Hashtable scopes;

		/// <summary>
		/// Texte, die für die Generierung des Quellcodes verwendet werden.
		/// </summary>
		private TextResource textResource = new DefaultTextResource();

		/// <summary>
		/// Suffix, der an den generierten Klassennamen angehängt wird.
		/// </summary>
		private string classNameSuffix;

		/// <summary>
		/// Themenbereiche, für die bereits Quellcode generiert wurde.
		/// </summary>
		private Vector generatedTopics = new Vector();

		#endregion fields

		#region public

		/// <summary>
		/// Setzt Texte, die für die Generierung von Fehlermeldungen verwendet werden.
		/// </summary>
		public virtual void setTextResource(TextResource textResource)
		{
			// A null argument is ignored, so the DefaultTextResource set at construction, or a
			// resource set earlier, stays in place and textResource never becomes null.
			if (textResource != null)
			{
				this.textResource = textResource;
			}
		}
		
		/// <summary>
		/// Setzt einen Suffix, der an den Klassennamen angehängt wird.
		/// </summary>
		/// <param name="suffix">Suffix</param>
		public virtual void setClassNameSuffix(string suffix)
		{
			// Null or empty is allowed and means no suffix; classForPlausi appends it only when it
			// is non-empty.
			this.classNameSuffix = suffix;
		}

		/// <summary>
		/// Erzeugt Quellcode für eine Plausibilisierung.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void generate(MetaPlausibilisierung plausi)
		{
			// The table is replaced on each call, so scopes from an earlier run are not reused;
			// visitThemenbereich later looks up each topic's scope in it by topic name.
			TbScopeBuilder scopeBuilder = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
			this.scopes = new Hashtable();
			this.scope = scopeBuilder.createScopes(plausi, scopes);

			// Missing mappings only raise a warning and generation goes on. The cast requires a
			// MetaCustomPlausibilisierung; any other implementation fails here with an invalid
			// cast.
			if (!((MetaCustomPlausibilisierung) plausi).hasUsedMappings()) warning(plausi, "keine Mappings definiert");
			// Accepting this visitor dispatches to visitPlausibilisierung, which writes the whole
			// C++ unit in a single pass.
			plausi.accept(this);

			// Collected errors are checked before the buffered output is flushed.
			checkForErrors();
			this.@out.flush();
		}
		
		/// <summary>
		/// Erzeugt für das entsprechende Programm.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void generate(MetaPlausibilisierung plausi, Scope scope, Hashtable scopes)
		{
			// This overload takes caller-built scopes as they are: no TbScopeBuilder runs and no
			// mapping warning is issued.
			this.scopes = scopes;
			this.scope = scope;

			CrossReferenceBuilder crossRefBuilder = new CrossReferenceBuilder();
			// The cross reference is built over the same scope and table that the visit then uses,
			// and before the visit starts.
			crossRefBuilder.buildCrossReference(plausi, this.scope, this.scopes);

			plausi.accept(this);

			checkForErrors();
			this.@out.flush();
		}

		/// <summary>
		/// Erzeugt Quellcode für den gegebenen Plausibilisierungs-Klasse.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		public override void visitPlausibilisierung(MetaPlausibilisierung plausi)
		{			
			// The text order here is the order of the C++ file: include, using directive, then the
			// namespace that encloses all generated classes.
			@out.print("#include \"Plausi.h\"");
			indentNewLine();
			indentNewLine();
			@out.print("using namespace pl;");
			indentNewLine();
			indentNewLine();
			@out.print("namespace ");
			@out.print(this.namespaceForPlausi(plausi));
			// This block is the namespace; it is closed by the closeBlock that follows
			// endClassDefinition, before the extern "C" part.
			openBlock();
			
			//
			// "PlausiProblem createPlausiFehler(key)"-Factory-Methode
			//
			this.createPlausiFehlerFactoryMethod(plausi);
			// The factory comes before the element code inside the namespace.
			indentNewLine();


			//
			// Themenbereiche, Feldklassen, Data transfer und Transferkonverter
			//
			this.processPlausiElements(plausi);

			//
			// Plausi-Klasse
			//
			defineClass(classForPlausi(plausi), "Plausi");
			// defineClass leaves the indentation at member level, so the level is lowered for the
			// access specifier and raised again for the members.
			decreaseIndentLevel();
			indentNewLine();
			@out.print("public:");
			increaseIndentLevel();

			// The root topic's generated class is the type of the root pointer member, which the
			// constructor assigns.
			MetaThemenbereich rootTB = ((MetaCustomPlausibilisierung) plausi).rootThemenbereich();
			
			indentNewLine();
			// getTbClass supplies the generated class name of the topic, the same name used for
			// the new expression in the constructor.
			@out.print(this.getTbClass(rootTB));
			@out.print("* ");
			@out.print("root");
			@out.print(";");
			indentNewLine();

			// The constructor follows the root member and precedes the accessors.
			this.createPlausiConstructor(plausi);

			indentNewLine();
			indentNewLine();
			@out.print("const PL_STRING getName()");
			openBlock();
			indentNewLine();
			@out.print("return \"");
			@out.print(plausi.getName());
			@out.print("\";");
			closeBlock();

			indentNewLine();
			indentNewLine();
			// The generated getSystemVersion always returns the constant 1.0, independent of the
			// model.
			@out.print("PL_REAL getSystemVersion()");
			openBlock();
			indentNewLine();
			@out.print("return 1.0;");
			closeBlock();

			indentNewLine();
			// When no generation date is set, the string stays empty and the generated
			// getVersionString returns "".
			string gendate = "";
			Date pldate = ((MetaCustomPlausibilisierung) plausi).getGenDate();
			if (pldate != null) {
				// The pattern yields eight digits for year, month and day, an underscore, then six
				// digits for hour, minute and second in 24-hour form.
				SimpleDateFormat format = new SimpleDateFormat("yyyyMMdd_HHmmss",
						Locale.GERMANY);
				gendate = format.format(pldate);
			}
			indentNewLine();
			@out.print("const PL_STRING getVersionString()");
			openBlock();
			indentNewLine();
			@out.print("return \"");
			@out.print(gendate);
			@out.print("\";");
			closeBlock();

			indentNewLine();
			decreaseIndentLevel();
			indentNewLine();
			// performFlow and performFunction are emitted as protected members of the generated
			// class.
			@out.print("protected:");
			increaseIndentLevel();

			//
			// Plausitheken-Schnittstellenmethode zum Aufruf eines Ablaufs
			//
			this.createAblaufInvocationMethod(plausi);
			indentNewLine();

			//
			// Plausitheken-Schnittstellenmethode zum Aufruf einer Funktion
			//
			this.createFunctionInvocationMethod(plausi);
			// Ends the class body; the following closeBlock ends the namespace.
			endClassDefinition();


			//
			// loadPlausi()/unloadPlausi()-Factory-Methoden
			//
			closeBlock();
			indentNewLine();
			indentNewLine();			
			// extern "C" keeps the exported names unmangled. Appending the namespace name gives
			// each plausibility its own names, e.g. loadPlausiAbc and unloadPlausiAbc when the
			// escaped PL name is Abc.
			@out.print("extern \"C\"");
			openBlock();
			indentNewLine();
			@out.print("__declspec(dllexport) ");
			@out.print("Plausi");
			@out.print("* loadPlausi");
			@out.print(this.namespaceForPlausi(plausi));
			@out.print("()");
			openBlock();
			indentNewLine();
			// loadPlausi returns a heap object of the generated class, and the matching
			// unloadPlausi deletes it through the Plausi base pointer.
			@out.print("return new ");
			@out.print(this.namespaceForPlausi(plausi));
			@out.print("::");
			@out.print(this.classForPlausi(plausi));
			@out.print("();");
			closeBlock();
			indentNewLine();
			indentNewLine();
			@out.print("__declspec(dllexport) void unloadPlausi");
			@out.print(this.namespaceForPlausi(plausi));
			@out.print("(");
			@out.print("Plausi");
			@out.print("* plausi)");
			
			openBlock();
			indentNewLine();
			@out.print("delete plausi;");
			closeBlock();
			closeBlock();
		}
		
		/// <summary>
		/// Erzeugt Quellcode für ein Merkmal.
		/// </summary>
		/// <param name="merkmal">Merkmal</param>
		public override void visitMerkmal(MetaMerkmal merkmal)
		{
			// The cast requires a MetaCustomPlausibilisierung-side custom Merkmal; other
			// implementations fail here.
			MetaCustomMerkmal m = (MetaCustomMerkmal) merkmal;

			// Merkmal wird nur generiert, wenn es von einer Erhebung referenziert wird.
			if (m.referencedByErhebung())
			{
				// Only a Merkmal referenced by an Erhebung gets an error method and program code.
				// createPlausiFehlerFactoryMethod still writes a key branch for every Merkmal.
				this.createFehlerMethod(this.scope, m.getMetaSpezifikation().name(),
					m.getName(), this.textResource.getFehlertextKurzProgram(m),
					this.textResource.getFehlertextLangProgram(m), this.textResource.getKorrekturhinweisProgram(m),
					"Merkmalpruefung", null, null, null, 1);

				indentNewLine();

				// Each element gets a fresh program generator on the shared writer at the current
				// indent, so its code appears inline. The error context names the Merkmal in any
				// message.
				CppProgramCodeGenerator progGen = new CppProgramCodeGenerator();
				progGen.setOutput(this.@out);
				progGen.setIndentLevel(indentLevel());
				progGen.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_MERKMAL,
				m.getId(), m.getName()));

				// A new ScopeImpl is built from the global scope for each program. The Merkmal
				// path passes true, whereas visitPLFunktion passes false.
				progGen.generate(m.getMetaSpezifikation(), new ScopeImpl(this.scope), true);
			}
		}

		/// <summary>
		/// Erzeugt Quellcode für eine Funktion.
		/// </summary>
		/// <param name="funktion">Funktion</param>
		public override void visitPLFunktion(MetaPLFunktion funktion)
		{
			// The cast assumes the custom Funktion type from the meta model.
			MetaCustomFunktion f = (MetaCustomFunktion) funktion;
			
			CppProgramCodeGenerator progGen = new CppProgramCodeGenerator();
			progGen.setOutput(this.@out);
			progGen.setIndentLevel(indentLevel());
			progGen.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_FUNKTION,
				f.getId(), f.getName()));
				
			// Same pattern as for a Merkmal, but with a Funktion error context and false as the
			// last argument.
			progGen.generate(f.getMetaSpezifikation(), new ScopeImpl(this.scope), false);
		}

		/// <summary>
		/// Erzeugt Quellcode für einen Themenbereich.
		/// </summary>
		/// <param name="themenbereich">Themenbereich</param>
		public override void visitThemenbereich(MetaThemenbereich themenbereich)
		{
			// Themenbereich wird nur einmal generiert.
			if (this.generatedTopics.contains(themenbereich)) return;
			// The topic is recorded before its fields are visited, so a cycle of topics referring
			// to each other through fields stops here instead of recursing endlessly.
			this.generatedTopics.add(themenbereich);


			// Themenbereiche der Felder rekursiv im Vorfeld erzeugen (wegen Vorwärtsreferenzen)
			Iterator it = themenbereich.getFelder();
			// Field topics are generated first, depth-first. For example, if the root has a field
			// of topic A and A has a field of topic B, the output order is B, A, root, so each
			// class appears before the topic that uses it.
			while (it.hasNext())
			{
				MetaTBFeld feld = (MetaTBFeld) it.next();
				if (feld.getKlasse() is MetaThemenbereich)
				{
					// A field whose class is not a topic is skipped here.
					feld.getKlasse().accept(this);
				}
			}
			
			CppThemenbereichCodeGenerator tbGen = new CppThemenbereichCodeGenerator();
			tbGen.setOutput(this.@out);
			tbGen.setIndentLevel(indentLevel());
			tbGen.setTextResource(this.textResource);
			tbGen.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_THEMENBEREICH,
				themenbereich.getId(), themenbereich.getName()));
				
			// The scope is looked up by topic name; a topic without an entry in the table gets
			// null.
			tbGen.generate(themenbereich, (Scope) this.scopes.get(themenbereich.getName()));

			indentNewLine();
		}

		#endregion public

		#region private

		/// <summary>
		/// Erzeugt den Namen des Plausi-Namenraum.
		/// </summary>
		/// <param name="mp">MetaPlausibilisierung</param>
		/// <returns>Name des Namenraum</returns>
		private string namespaceForPlausi(MetaPlausibilisierung mp)
		{
			// The namespace name is just the escaped PL name; it is also the suffix of the
			// exported load and unload functions.
			StringBuffer result = new StringBuffer();
			result.append(StringHelper.getEscapedName(mp.getPLName()));
			return result.toString();
		}

		/// <summary>
		/// Erzeugt eine Factory-Methode zum Erstellen von Fehlermeldungen.
		/// </summary>
		private void createPlausiFehlerFactoryMethod(MetaPlausibilisierung plausi)
		{
			// Debug.Assert only checks in builds that define DEBUG.
			global::System.Diagnostics.Debug.Assert(plausi != null);

			defineMethod("PlausiProblem*", "createPlausiProblem", "RuntimeContext* context, const PL_STRING key");
			openBlock();

			// The error-text branches for each Pruefung are written first via the
			// GenerateFehlertextMethod callback. Resetting the error context afterwards stops
			// later messages from being tied to the last Pruefung.
			PruefungIterator pruefIt = new PruefungIterator(plausi);
			pruefIt.eachPruefung(new GenerateFehlertextMethod(this));
			this.setErrorContext((MessageContextInterface)null);

			this.indentNewLine();
			
			// Merkmale
			Iterator it = plausi.getMerkmale();
			// Each Merkmal gets an if block that compares the key with strcmp and returns the
			// created problem. Unlike visitMerkmal, there is no Erhebung filter here.
			while (it.hasNext())
			{
				MetaCustomMerkmal m = (MetaCustomMerkmal) it.next();
				@out.print("if (strcmp(\"");
				@out.print(m.getName());
				@out.print("\", key) == 0)");
				openBlock();
				createPlausiFehlerErzeugung(m.getName(),
					this.textResource.getFehlertextKurz(m),
					this.textResource.getFehlertextLang(m),
					this.textResource.getKorrekturhinweis(m),
					"Merkmalpruefung", 9, 1, null,
					m.getTyp(), m.getMaske(), m.getLaenge(), CodegenUtil.getValueSpaceAsString(m), CodegenUtil.getDisplayName(this.textResource, m));
				indentNewLine();
				@out.print("return problem;");
				closeBlock();
				// A blank line is written only between blocks, not after the last one.
				if (it.hasNext()) indentNewLine();
			}

			indentNewLine();
			// A key that no earlier branch matched reaches this throw in the generated code.
			@out.print("throw PlausiException(exceptionTypeWrongParameter, \"Ungueltiger Pruefschluessel.\");");
			
			closeBlock();
		}

		/// <summary>
		/// Verarbeitet die Elemente der Plausibilisierung.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		/// <seealso cref="CppPlausiCodeGenerator.generate(MetaPlausibilisierung)">generate</seealso>
		private void processPlausiElements(MetaPlausibilisierung plausi)
		{
			// Merkmale come first, then Funktionen, then the topic tree; this fixes their order in
			// the output.
			Iterator it = plausi.getMerkmale();
			while (it.hasNext())
			{
				MetaMerkmal m = (MetaMerkmal) it.next();
				m.accept(this);
				indentNewLine();
			}

			// The same iterator variable is reused for the Funktionen.
			it = plausi.getFunktionen();
			while (it.hasNext())
			{
				MetaPLFunktion f = (MetaPLFunktion) it.next();
				f.accept(this);
				indentNewLine();
			}

			// Clearing the set lets a second generate call on this instance write the topics again
			// instead of skipping them all.
			this.generatedTopics.clear();
			((MetaCustomPlausibilisierung) plausi).rootThemenbereich().accept(this);
		}

		/// <summary>
		/// Erzeugt den Namen der Plausi-Klasse.
		/// </summary>
		/// <param name="plausi">MetaPlausibilisierung</param>
		/// <returns>Name der Plausi-Klasse</returns>
		private string classForPlausi(MetaPlausibilisierung plausi)
		{
			// Example: escaped PL name Abc with suffix x gives Plausi_Abc_x; with no suffix it
			// gives Plausi_Abc.
			StringBuffer result = new StringBuffer();
			result.append("Plausi_");
			result.append(StringHelper.getEscapedName(plausi.getPLName()));
			if (this.classNameSuffix != null && classNameSuffix.Length > 0)
			{
				result.append('_');
				result.append(this.classNameSuffix);
			}
			return result.toString();
		}
		
		/// <summary>
		/// Erzeugt den Konstruktor der Plausi-Klasse.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void createPlausiConstructor(MetaPlausibilisierung plausi)
		{
			MetaCustomPlausibilisierung plausiCust = (MetaCustomPlausibilisierung)plausi; 
			// An empty return type and empty parameter list make defineMethod emit a default
			// constructor.
			defineMethod("", classForPlausi(plausiCust), "");
			openBlock();
			// Inside the constructor body, the classification, mapping, feature and material
			// declarations come before root is created.
			declareClassifications(plausiCust);
			declareMappings(plausiCust);
			declareFeatures(plausiCust);
			declareMaterials(plausiCust);
			
			// root
			indentNewLine();
			@out.print("root");
			@out.print(" = new ");
			@out.print(this.getTbClass(plausiCust.rootThemenbereich()));
			@out.print("(new ");
			@out.print("TypeDescriptor");
			@out.print("(PL_NULL, getMapping(), \"");
			@out.print("__root_tb__");
			// The root descriptor uses getMapping() and the fixed type name __root_tb__, unlike
			// materials, which use their own mapping and topic name.
			@out.print("\", PL_NULL, fieldTypeStructure, PL_NULL, 0), PL_NULL, this);");
			indentNewLine();
			// setRootTopic hands the created root to the base class.
			@out.print("setRootTopic(");
			@out.print("root");
			@out.print(");");
			
			closeBlock();
		}

		/// <summary>
		/// Erzeugt die Methode zum Aufrufen der Abläufe.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void createAblaufInvocationMethod(MetaPlausibilisierung plausi)
		{
			global::System.Diagnostics.Debug.Assert(plausi != null);

			// Generated performFlow runs the named Ablauf of the root topic; a null flow selects
			// the standard Ablauf.
			defineMethod("PL_VOID", "performFlow", "RuntimeContext* context, const PL_STRING flow");
			openBlock();

			MetaThemenbereich rootTB = ((MetaCustomPlausibilisierung)plausi).rootThemenbereich();
			MetaPLAblauf standardAblauf = ((MetaCustomPlausibilisierung)plausi).standardAblauf();

			indentNewLine();
			@out.print("if (flow == PL_NULL)");
			openBlock();
			Iterator it;
			// Without a standard Ablauf, generation only warns, but the generated code throws
			// whenever it is called with a null flow.
			if (standardAblauf != null)
			{
				// Initialisierungswerte
				if (rootTB.sizeOfInitialisierungswerte() > 0)
				{
					// The root's init gets one getInitParam argument per init value, in iterator
					// order. Example: values a and b give root->init(context,
					// context->getInitParam("a"), context->getInitParam("b")).
					indentNewLine();
					@out.print("root");
					@out.print("->");
					@out.print("init");
					@out.print("(context");
					it = rootTB.getInitialisierungswerte();
					while (it.hasNext())
					{
						MetaCustomInitwert initWert = (MetaCustomInitwert) it.next();
						@out.print(", context->getInitParam(\"");
						@out.print(initWert.getName());
						@out.print("\")");
					}
					@out.print(");");
				}

				indentNewLine();
				@out.print("root");
				@out.print("->");
				@out.print("prg_");
				// Ablauf methods are named prg_ followed by the escaped name, matching the names
				// the program generator emits.
				@out.print(StringHelper.getEscapedName(standardAblauf.getName()));
				@out.print("(context);");
			}
			else
			{
				indentNewLine();
				@out.print("throw PlausiException(exceptionTypeNoSuchProc, \"Es wurde kein Ablauf vorgegeben und es konnte kein Standard-Ablauf ermittelt werden.\");");

				warning(plausi, "es konnte kein Standard-Ablauf ermittelt werden");
			}
			closeBlock();
			indentNewLine();
			@out.print("else");
			openBlock();

			// Each Ablauf of the root topic becomes one link in an if / else if chain keyed by
			// strcmp on the flow name.
			it = rootTB.getAblaeufe();
			bool first = true;
			while (it.hasNext())
			{
				MetaPLAblauf ablauf = (MetaPLAblauf) it.next();
				indentNewLine();
				// first suppresses else before the first if, so the chain starts with a plain if.
				if (!first)
				{
					@out.print("else ");
				}
				else
				{
					first = false;
				}
				@out.print("if (strcmp(flow, \"");
				@out.print(ablauf.getName());
				@out.print("\") == 0)");
				openBlock();
				// The init call is repeated inside each branch, so it runs only for the Ablauf
				// that matched.
				if (rootTB.sizeOfInitialisierungswerte() > 0)
				{
					indentNewLine();
					@out.print("root");
					@out.print("->");
					@out.print("init");
					@out.print("(context");
					Iterator it2 = rootTB.getInitialisierungswerte();
					while (it2.hasNext())
					{
						MetaCustomInitwert initWert = (MetaCustomInitwert) it2.next();
						@out.print(", context->getInitParam(\"");
						@out.print(initWert.getName());
						@out.print("\")");
					}
					@out.print(");");
				}
					
				indentNewLine();
				@out.print("root");
				@out.print("->");
				@out.print("prg_");
				@out.print(StringHelper.getEscapedName(ablauf.getName()));
				@out.print("(context);");
				closeBlock();
			}

			indentNewLine();
			// With no Ablauf at all, else is left out and a bare block follows, so any non-null
			// flow throws.
			if (!first) @out.print("else");
			openBlock();
			
			indentNewLine();
			@out.print("throw PlausiException(exceptionTypeNoSuchProc, flow);");
			closeBlock();
			
			// These close the outer else block and then the method body.
			closeBlock();
			closeBlock();
		}
		
		/// <summary>
		/// Erzeugt die Methode zum Aufrufen der Funktionen.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void createFunctionInvocationMethod(MetaPlausibilisierung plausi)
		{
			global::System.Diagnostics.Debug.Assert(plausi != null);

			// Generated performFunction returns the Value produced by the named function of the
			// root topic.
			defineMethod("Value*", "performFunction", "RuntimeContext* context, const PL_STRING function");
			openBlock();

			indentNewLine();
			// A null function name throws before any comparison.
			@out.print("if (function == PL_NULL)");
			openBlock();
			indentNewLine();
			@out.print("throw PlausiException(exceptionTypeWrongParameter, \"Kein Funktionsname angegeben.\");");
			closeBlock();

			MetaThemenbereich rootTB = ((MetaCustomPlausibilisierung)plausi).rootThemenbereich();
			// Only the root topic's functions are dispatched. Each match returns at once, so plain
			// if statements are enough and the first match wins.
			Iterator it = rootTB.getFunktionen();
			while (it.hasNext())
			{
				MetaPLFunktion func = (MetaPLFunktion) it.next();
				indentNewLine();
				@out.print("if (strcmp(function, \"");
				@out.print(func.getName());
				@out.print("\") == 0)");
				openBlock();
				indentNewLine();
				@out.print("return ");
				@out.print("root");
				@out.print("->");
				@out.print("prg_");
				@out.print(StringHelper.getEscapedName(func.getName()));
				@out.print("(context");
				// Arguments come from context->getInitParam by parameter name, in the parameter
				// iterator's order.
				if (func.sizeOfParameter() > 0)
				{
					Iterator parIt = func.getParameter();
					while (parIt.hasNext())
					{
						MetaPLParameter esp = (MetaPLParameter) parIt.next();
						@out.print(", context->getInitParam(\"");
						@out.print(esp.getName());
						@out.print("\")");
					}
				}
				@out.print(");");
				closeBlock();
			}
			indentNewLine();
			// A name no branch matched throws with the name as message.
			@out.print("throw PlausiException(exceptionTypeNoSuchProc, function);");
			closeBlock();
		}

		/// <summary>
		/// Deklariert die Merkmalswerte, die in Auspraegungsgruppen definiert wurden.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void declareClassifications(MetaPlausibilisierung plausi)
		{
			global::System.Diagnostics.Debug.Assert(plausi != null);

			// preGeneration runs once before any group is visited.
			CppClassificationCodeGenerator classifGen = new CppClassificationCodeGenerator(this);
			classifGen.preGeneration();

			// Each Auspraegungsgruppe is visited by the same classification generator, in iterator
			// order.
			Iterator asgIt = plausi.getAuspraegungsgruppen();
			while (asgIt.hasNext())
			{
				((MetaAuspraegungsgruppe)asgIt.next()).accept(classifGen);
			}
		}

		/// <summary>
		/// Generiert die Mappings für Themenbereiche und Materialien, die zur Laufzeit erzeugt werden.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void declareMappings(MetaPlausibilisierung plausi)
		{
			// The mapping generator visits the whole plausibility after preGeneration.
			CppMappingsCodeGenerator mappingGen = new CppMappingsCodeGenerator(this);
			mappingGen.preGeneration();
			plausi.accept(mappingGen);
		}

		/// <summary>
		/// Deklariert die Features, die von Feldern verwendet wurden.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void declareFeatures(MetaPlausibilisierung plausi)
		{
			((MetaCustomPlausibilisierung) plausi).rootThemenbereich().accept(new CppFeatureCodeGenerator(this));
			// A newline follows the feature declarations from the root topic.
			indentNewLine();
		}

		/// <summary>
		/// Deklariert die Materialien, die von dieser Plausibilisierung benutzt werden.
		/// </summary>
		/// <param name="plausi">Plausibilisierung</param>
		private void declareMaterials(MetaPlausibilisierung plausi)
		{
			// When there are no used materials, or the array is null, nothing is written.
			MetaPLMaterial[] materialien = CodegenUtil.getUsedMaterials(plausi);
			if (materialien != null && materialien.Length > 0)
			{
				indentNewLine();
				// A single local pointer is declared once and reused for every material.
				@out.print("Topic");
				@out.print("* material;");
				indentNewLine();
				for (int i = 0; i < materialien.Length; ++i)
				{
					indentNewLine();
					@out.print("material = new ");
					@out.print(this.getTbClass(materialien[i].getThemenbereich()));
					@out.print("(new ");
					@out.print("TypeDescriptor");
					@out.print("(PL_NULL, getMappingForMaterial(\"");
					@out.print(materialien[i].getName());
					@out.print("\"), \"");
					// The class comes from the material's own topic, but the descriptor name is
					// the topic of the material's mapping.
					@out.print(materialien[i].getMapping().getThemenbereich().getName());
					@out.print("\", PL_NULL, fieldTypeStructure, PL_NULL, 0), PL_NULL, this);");
					indentNewLine();
					@out.print("material->setMaterialName(\"");
					@out.print(materialien[i].getName());
					@out.print("\");");
					indentNewLine();
					@out.print("material->setMaterialNameDataset(\"");
					@out.print(materialien[i].getDSB().getName());
					@out.print("\");");
					indentNewLine();
					@out.print("setMaterial(\"");
					@out.print(materialien[i].getName());
					@out.print("\", material);");
					indentNewLine();
				}	
			}
		}

		#endregion private

		// Accessors of the nested code blocks (CppFeatureCodeGenerator, GenerateFehlertextMethod).
		internal static void accessIndentNewLine(CppPlausiCodeGenerator generator) { generator.indentNewLine(); }

		/// <summary>
		/// These static accessors let the helper generators reach the writer, indentation, error
		/// reporting and texts of this instance.
		/// </summary>
		internal static global::java.io.PrintWriter accessOut(CppPlausiCodeGenerator generator) { return generator.@out; }

		internal static void accessError(CppPlausiCodeGenerator generator, MetaElement element, string text) { generator.error(element, text); }

		internal static TextResource accessTextResource(CppPlausiCodeGenerator generator) { return generator.textResource; }
	}
}

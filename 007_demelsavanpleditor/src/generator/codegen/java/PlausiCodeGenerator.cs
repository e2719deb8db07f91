/*
 * Generates the Java source file for one plausibility model (a MetaPlausibilisierung) by writing
 * text into a single output stream. generate stores the context and creates a fresh
 * LiteralManager, builds the cross reference, and then hands the model to this visitor.
 * visitPlausibilisierung opens the target file and writes the class header. It then visits the
 * Merkmale, Funktionen and Themenbereiche, and after them the literals, fields, constructor, init
 * method, flow dispatcher and error methods. Each helper and sub-generator writes into the same
 * output at the current indent level and reads the context and literal manager stored on this
 * instance, so these members work only after generate has set them.
 */
using System;
using System.Diagnostics;
namespace de.melsavan.pleditor.generator.codegen.java{
	using de.melsavan.pleditor.generator.common;
	using CodegenUtil = de.melsavan.pleditor.generator.codegen.support.CodegenUtil;
	using CrossReferenceBuilder = de.melsavan.pleditor.generator.codegen.analysis.CrossReferenceBuilder;
	using LiteralManager = de.melsavan.pleditor.generator.codegen.support.LiteralManager;
	using MetaPLMaterial = de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial;
	using MetaPLAblauf = de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf;
	using MetaPLFunktion = de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion;
	using MetaPLInitwert = de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert;
	using MetaMerkmal = de.melsavan.pleditor.generator.meta.generated.MetaMerkmal;
	using MetaPlausibilisierung = de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung;
	using MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
	using MetaCustomAblauf = de.melsavan.pleditor.generator.meta.MetaCustomAblauf;
	using MetaCustomFunktion = de.melsavan.pleditor.generator.meta.MetaCustomFunktion;
	using MetaCustomInitwert = de.melsavan.pleditor.generator.meta.MetaCustomInitwert;
	using MetaCustomMerkmal = de.melsavan.pleditor.generator.meta.MetaCustomMerkmal;
	using MetaCustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
	using global::java.lang;
	
	/// <summary>
	/// Visitor over the meta model that emits the plausibility class. Each visit method delegates
	/// the body of one element to a specialised sub-generator that shares this instance's output
	/// and literal manager.
	/// </summary>
	internal class PlausiCodeGenerator : PlausiElementCodeGenerator
	{
		public const int MAX_NESTED_TB = 1000;
		/// <summary>
		/// Null until generate runs, and read by every visit and helper method afterwards.
		/// </summary>
		private CodegenContext context;
		/// <summary>
		/// Recreated on each generate call, so a run never reuses the literals collected for an
		/// earlier model.
		/// </summary>
		private LiteralManager literalManager;
		
		public PlausiCodeGenerator()
		{
			context = null;
			literalManager = null;
		}
		
		/// <summary>
		/// Synchronized because the context, literal manager and output are per-run instance state,
		/// so two runs on one instance cannot interleave.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext context)
		{
			this.context = context;
			
			// The segment prefix giver gets this generator, which can reach the run's context
			// through contextOf because context is assigned just above.
			literalManager = new LiteralManager(true, context.getMaxElementsInSegment(0), new PlausiSegmentPrefixGiver(this));
			
			// Error-Context setzen
			setErrorContext(context.getMessageContext());
			
			// Referenzdatenanalyse durchfuehren und ausgeben
			CrossReferenceBuilder referencer = new CrossReferenceBuilder();
			// Runs before the visitor pass, so the analysis of the plausi and its scopes exists
			// before any code is written.
			referencer.buildCrossReference(context.getPlausi(), context.getPlausiScope(), context.getTopicScopes());
			
			// Plausibilitaetselement-Code erzeugen
			context.getPlausi().accept(this);
			
			// warenkorbsicher mit Exception abbrechen wenn Warnungen vorhanden sind
			checkForErrors(context.isIgnoreWarnings());
		}
		
		/// <summary>
		/// Static accessor that lets other types in this assembly read the context of a given
		/// generator; it returns null if generate has not run on that generator.
		/// </summary>
		internal static CodegenContext contextOf(PlausiCodeGenerator generator)
		{
			return generator.context;
		}
		
		/// <summary>
		/// Writes the elements into the class in this fixed order: first all Merkmale, then
		/// Funktionen, then Themenbereiche.
		/// </summary>
		private void  processPlausiElements(MetaPlausibilisierung plausi)
		{
			// reihenfolge der Ausgabe ist wichtig!!!
			visitElements(plausi.getMerkmale());
			visitElements(plausi.getFunktionen());
			visitElements(plausi.getThemenbereiche());
		}
		
		/// <summary>
		/// Emits the generated class's constructor. It names the descriptor with the PL name,
		/// registers the flows and the standard flow, and writes classifications, mappings and
		/// material attributes through sub-generators. It ends by instantiating the root
		/// Themenbereich.
		/// </summary>
		private void  createPlausiConstructor(MetaPlausibilisierung plausi)
		{
			MetaCustomPlausibilisierung mcp = (MetaCustomPlausibilisierung) plausi;
			
			// Konstruktoraufruf erzeugen
			defineMethod("public", "", context.getPlausiClassName(), "");
			
			indentNewLine();
			
			@out.print("plausiDescriptor()");
			@out.print(".setName(\"");
			@out.print(mcp.getPLName());
			@out.print("\");");
			
			indentNewLine();
			
			declareAblaufRuntimeInfos(mcp);
			
			declareStandardAblauf(mcp);
			
			indentNewLine();
			
			declareClassifications();
			
			indentNewLine();
			
			declareMappings();
			
			indentNewLine();
			
			declareMaterialAttributes(mcp);
			
			indentNewLine();
			
			// Produces roughly themenbereich = new <RootTbClass>(null, new
			// FeldDeskriptor(plausiMappings(), "__root_tb__", null,
			// RuntimeSettings.RT_TYPE_CUSTOM), null); and this relies on plausiMappings being
			// available in the generated base class.
			@out.print("themenbereich");
			@out.print(" = new ");
			@out.print(getTbClass(mcp.rootThemenbereich()));
			@out.print("(null, new ");
			@out.print("FeldDeskriptor");
			@out.print("(plausiMappings(), ");
			@out.print("\"__root_tb__\", ");
			@out.print("null, RuntimeSettings.RT_TYPE_CUSTOM), ");
			@out.print("null);");
			
			endMethodDefinition();
		}
		
		/// <summary>
		/// Emits an init(PlausiRuntimeContext) method with an empty body.
		/// </summary>
		private void  createPlausiInitMethod(MetaPlausibilisierung plausi)
		{
			// Initialisierungsmethode erzeugen
			defineMethod("public", "void", "init", "PlausiRuntimeContext context");
			endMethodDefinition();
		}
		
		/// <summary>
		/// Emits doAblauf as an if / else-if chain with one branch per flow of the root
		/// Themenbereich, matched by flow name; with no flows the method body stays empty. Each
		/// branch converts the raw initWerte array into runtime values, passes them to the
		/// Themenbereich and then calls its prg_ method for that flow.
		/// </summary>
		private void  createAblaufInvocationMethod(MetaPlausibilisierung plausi)
		{
			Debug.Assert(plausi != null);
			MetaCustomPlausibilisierung customPlausi = (MetaCustomPlausibilisierung) plausi;
			
			// Methode zum Ermitteln und starten der aktiven Ablaufkomponenten erzeugen
			defineMethod("protected", "void", "doAblauf", "PlausiDescriptor.FlowInfo ablaufInfo, PlausiRuntimeContext context, Object[] initWerte");
			
			// root tb of plausibility
			MetaThemenbereich tb = customPlausi.rootThemenbereich();
			
			// alle ablaeufe
			bool firstAblauf = true;
			for (global::java.util.Iterator it = tb.getAblaeufe(); it.hasNext(); )
			{
				MetaPLAblauf ablauf = (MetaPLAblauf) it.next();
				string ablaufName = ablauf.getName();
				
				// Ablauf als if-Konstukt generieren
				indentNewLine();
				
				// Every branch after the first is prefixed with else. For flows A and B this gives
				// if (ablaufInfo.name.equals("A")) {...} else if (ablaufInfo.name.equals("B"))
				// {...}.
				if (!firstAblauf)
				{
					@out.print("else ");
				}
				else
				{
					firstAblauf = false;
				}
				
				@out.print("if (ablaufInfo.name.equals(\"");
				@out.print(ablaufName);
				@out.print("\"))");
				
				openBlock();
				
				// The init values come from the root Themenbereich, so every flow branch declares
				// the same variables; position j in this list is also the index read from
				// initWerte.
				if (tb.sizeOfInitialisierungswerte() > 0)
				{
					indentNewLine();
					
					@out.print("ValueFactory");
					@out.print(" vf = ");
					@out.print("ValueFactory.instance()");
					@out.print(";");
					
					for (int j = 0; j < tb.sizeOfInitialisierungswerte(); j++)
					{
						MetaCustomInitwert initWert = (MetaCustomInitwert) tb.getFromInitialisierungswerte(j);
						
						string varName = StringHelper.getEscapedName(initWert.getName());
						indentNewLine();
						
						if (initWert.getListe())
						{
							// List-valued init values become a LocalArray sized by the value's
							// dimensions, and every element is then filled from the matching slice
							// of initWerte[j].
							int[] dimsIw = initWert.dimensions();
							
							// LocalArray deklarieren
							@out.print("LocalArray ");
							@out.print(varName);
							@out.print(" = new LocalArray(");
							createArrayDimensions(dimsIw);
							@out.print(");");
							
							StringBuffer values = new StringBuffer();
							
							values.append("((Variable)");
							values.append(varName);
							values.append(".getElement(context, @@indexarray)).set(context, vf.valueFor(((");
							
							values.append(Settings.NATIVE_TYPES[initWert.getTyp()]);
							// One [] per dimension is appended to the native type name, so a
							// two-dimensional value is cast to Type[][] before indexing.
							for (int d = 0; d < dimsIw.Length; d++)
							{
								values.append("[]");
							}
							
							// ans InitValue binden
							values.append(")initWerte[");
							values.append(Integer.toString(j));
							values.append("])@@index));");
							
							// The statement still contains the @@indexarray and @@index markers;
							// iterateArray receives it together with the dimensions and produces
							// the element assignments.
							iterateArray(values.toString(), dimsIw);
						}
						else
						{
							// Wert deklarieren
							@out.print("Value ");
							@out.print(varName);
							@out.print(" = ");
							
							// vom Factory generieren lassen
							@out.print("vf.valueFor((");
							// Scalar case: with index 2 the output is Value name =
							// vf.valueFor((Type)initWerte[2]);
							@out.print(Settings.NATIVE_TYPES[initWert.getTyp()]);
							@out.print(")initWerte[");
							@out.print(Integer.toString(j));
							@out.print("]);");
						}
					}
					
					// Plausiaufruf
					indentNewLine();
					
					@out.print("themenbereich");
					@out.print(".");
					@out.print("setInitValues");
					@out.print("(context");
					
					// Passes the variables declared above, in the same order as the init value
					// list, after the context argument.
					for (int j2 = 0; j2 < tb.sizeOfInitialisierungswerte(); j2++)
					{
						MetaPLInitwert initWert = tb.getFromInitialisierungswerte(j2);
						
						@out.print(", ");
						@out.print(StringHelper.getEscapedName(initWert.getName()));
					}
					@out.print(");");
				}
				
				// Plausiaufruf
				indentNewLine();
				
				// Each flow maps to a generated method prg_<escaped flow name> on the root
				// Themenbereich.
				@out.print("themenbereich");
				@out.print(".");
				@out.print("prg_");
				@out.print(StringHelper.getEscapedName(ablaufName));
				@out.print("(context);");
				
				closeBlock();
			}
			
			endMethodDefinition();
		}
		
		/// <summary>
		/// The error factory and error id methods come from sub-generators that receive this
		/// output, indent level and message context, so their code lands inside the class at the
		/// current position.
		/// </summary>
		private void  createPlausiFehlerFactoryMethod()
		{
			PlausiFehlerFactoryGenerator bekennerGenerator = new PlausiFehlerFactoryGenerator();
			bekennerGenerator.setOutput(this.@out);
			bekennerGenerator.setIndentLevel(indentLevel());
			bekennerGenerator.setErrorContext(context.getMessageContext());
			bekennerGenerator.generate(context);
		}
		
		private void  createPlausiFehlerIdsMethod()
		{
			PlausiFehlerIdsGenerator bekennerGenerator = new PlausiFehlerIdsGenerator();
			bekennerGenerator.setOutput(this.@out);
			bekennerGenerator.setIndentLevel(indentLevel());
			bekennerGenerator.setErrorContext(context.getMessageContext());
			bekennerGenerator.generate(context);
		}
		
		/// <summary>
		/// For each flow of the root Themenbereich, emits plausiDescriptor().addFlow(new
		/// PlausiDescriptor.FlowInfo("name", new Class[] {...})); listing the native type of each
		/// init value of the flow's own Themenbereich.
		/// </summary>
		private void  declareAblaufRuntimeInfos(MetaPlausibilisierung plausi)
		{
			for (global::java.util.Iterator it = ((MetaCustomPlausibilisierung) plausi).rootThemenbereich().getAblaeufe(); it.hasNext(); )
			{
				MetaCustomAblauf ablauf = (MetaCustomAblauf) it.next();
				
				indentNewLine();
				
				@out.print("plausiDescriptor()");
				@out.print(".addFlow(new ");
				@out.print("PlausiDescriptor.FlowInfo");
				@out.print("(\"");
				@out.print(ablauf.getName());
				@out.print("\"");
				
				@out.print(", new Class[] {");
				for (global::java.util.Iterator it1 = ablauf.getThemenbereich().getInitialisierungswerte(); it1.hasNext(); )
				{
					MetaPLInitwert initWert = (MetaPLInitwert) it1.next();
					@out.print(Settings.NATIVE_TYPES[initWert.getTyp()]);
					@out.print(".class");
					// The comma is written only when another init value follows, so two values
					// give {T1.class, T2.class} and none gives {}.
					if (it1.hasNext())
					{
						@out.print(", ");
					}
				}
				@out.print("}");
				
				@out.print("));");
			}
		}
		
		private void  declareStandardAblauf(MetaPlausibilisierung plausi)
		{
			MetaPLAblauf standardAblauf = ((MetaCustomPlausibilisierung) plausi).standardAblauf();
			
			// A missing standard flow writes nothing and records only a warning. Whether that
			// warning stops the run depends on checkForErrors and the ignore-warnings setting at
			// the end of generate.
			if (standardAblauf != null)
			{
				indentNewLine();
				
				@out.print("plausiDescriptor()");
				@out.print(".setStandardFlow(");
				@out.print("plausiDescriptor()");
				@out.print(".flow(\"");
				@out.print(standardAblauf.getName());
				@out.print("\"));");
			}
			else
			{
				// undefinierte Standardablaeufe lassen wir zu
				warning(plausi, "es konnte kein Standard-Ablauf ermittelt werden");
			}
		}
		
		/// <summary>
		/// Classifications, mappings and material attributes are written by separate generators.
		/// Each one is wired to this output, indent level and message context before generate is
		/// called, so its text appears inside the constructor body.
		/// </summary>
		private void  declareClassifications()
		{
			ClassificationCodeGenerator codeGenerator = new ClassificationCodeGenerator();
			codeGenerator.setOutput(this.@out);
			codeGenerator.setIndentLevel(indentLevel());
			codeGenerator.setErrorContext(context.getMessageContext());
			codeGenerator.generate(context);
		}
		
		private void  declareMappings()
		{
			MappingsCodeGenerator codeGenerator = new MappingsCodeGenerator();
			codeGenerator.setOutput(this.@out);
			codeGenerator.setIndentLevel(indentLevel());
			codeGenerator.setErrorContext(context.getMessageContext());
			codeGenerator.generate(context);
		}
		
		private void  declareMaterialAttributes(MetaPlausibilisierung plausi)
		{
			MaterialCodeGenerator codeGenerator = new MaterialCodeGenerator();
			codeGenerator.setOutput(this.@out);
			codeGenerator.setIndentLevel(indentLevel());
			codeGenerator.setErrorContext(context.getMessageContext());
			codeGenerator.generate(plausi);
		}
		
		/// <summary>
		/// Entry point of the visitor pass. It writes &lt;PlausiClassName&gt;.java, which contains
		/// the package, the imports and a class extending BasePlausi. Element code, literals,
		/// fields and methods follow in the order below.
		/// </summary>
		public override void  visitPlausibilisierung(MetaPlausibilisierung plausi)
		{
			
			string filename = context.getPlausiClassName() + ".java";
			
			// Ausgabe initialisieren
			global::java.io.Writer fwriter = context.createWriter(filename);
			
			setOutput(fwriter);
			
			// The writer is handed back to the context in finally, so it is released even when
			// generation throws.
			try
			{
				// package
				@out.print("package ");
				@out.print(context.getPlausiPackage());
				@out.print(";");
				
				indentNewLine();
				
				indentNewLine();
				
				// import
				@out.print("import ");
				@out.print("de.melsavan.pleditor.generator.runtime.");
				@out.print("*;");
				
				indentNewLine();
				
				@out.print("import ");
				@out.print("de.melsavan.pleditor.generator.runtime.plausi.");
				@out.print("*;");
				
				// The test runtime import is added only in test mode.
				if (context.isTestmode())
				{
					indentNewLine();
					
					@out.print("import ");
					@out.print("de.melsavan.pleditor.generator.test.runtime.");
					@out.print("TestPlausiKontext");
					@out.print(";");
				}
				
				indentNewLine();
				
				// Klassendefinition
				defineClass(context.getPlausiClassName(), "public", "BasePlausi");
				
				indentNewLine();
				
				// Version des Codegenerators ausgeben
				@out.print("public double getPlausiSystemVersion() { return 3.6; }");
				
				indentNewLine();
				
				
				// Versionsstring ausgeben
				string versionName = "";
				// Without a generation date the version string method returns an empty string;
				// otherwise the date is formatted as yyyyMMdd_HHmmss.
				global::java.util.Date date = ((MetaCustomPlausibilisierung) plausi).getGenDate();
				if (date != null)
				{
					global::java.text.SimpleDateFormat formatter = new global::java.text.SimpleDateFormat("yyyyMMdd_HHmmss", global::java.util.Locale.GERMANY);
					versionName = formatter.format(date);
									
				}
				
				@out.print("public String getPlausiVersionString() { return \"" + versionName + "\"; }");
				
				indentNewLine();
				
				// Element code is generated before the literals, and those element generators
				// receive this literal manager before LiteralCodeGenerator gets it.
				processPlausiElements(plausi);
				
				// Literale generieren
				LiteralCodeGenerator literalGenerator = new LiteralCodeGenerator();
				literalGenerator.setOutput(this.@out);
				literalGenerator.setIndentLevel(indentLevel());
				literalGenerator.setErrorContext(context.getMessageContext());
				literalGenerator.generate(context, literalManager);
				
				MetaThemenbereich baseTb = ((MetaCustomPlausibilisierung) plausi).rootThemenbereich();
				
				indentNewLine();
				
				@out.print("public ");
				@out.print(getTbClass(baseTb));
				@out.print(" ");
				@out.print("themenbereich");
				@out.print(";");
				
				// Declares one public field per used material, typed Material<TbClass> and named
				// __material_<escaped name>. A null or empty result adds no fields.
				MetaPLMaterial[] materials = CodegenUtil.getUsedMaterials(plausi);
				if (materials != null && materials.Length > 0)
				{
					// Materialattribute erzeugen
					for (int i = 0; i < materials.Length; i++)
					{
						indentNewLine();
						
						@out.print("public ");
						@out.print("Material");
						@out.print(getTbClass(materials[i].getThemenbereich()));
						@out.print(" ");
						@out.print("__material_");
						@out.print(StringHelper.getEscapedName(materials[i].getName()));
						@out.print(";");
					}
				}
				
				indentNewLine();
				
				// Constructor, init, doAblauf, error factory and error id methods are emitted in
				// this sequence, and endClassDefinition closes the class after them.
				createPlausiConstructor(plausi);
				
				indentNewLine();
				
				createPlausiInitMethod(plausi);
				
				indentNewLine();
				
				createAblaufInvocationMethod(plausi);
				
				indentNewLine();
				
				createPlausiFehlerFactoryMethod();
				
				indentNewLine();
				
				createPlausiFehlerIdsMethod();
				
				endClassDefinition();
			}
			finally
			{
				// destroyWriter receives the filename together with the writer created for it.
				context.destroyWriter(filename, fwriter);
			}
		}
		
		/// <summary>
		/// Only Merkmale referenced by an Erhebung get code. Other Merkmale produce no output at
		/// all.
		/// </summary>
		public override void  visitMerkmal(MetaMerkmal merkmal)
		{
			MetaCustomMerkmal mcm = (MetaCustomMerkmal) merkmal;
			
			// nur Erhebungsmerkmale werden geprueft
			if (mcm.referencedByErhebung())
			{
				ProgramCodeGenerator programGenerator = new ProgramCodeGenerator();
				programGenerator.setOutput(this.@out);
				programGenerator.setIndentLevel(indentLevel());
				programGenerator.setLiteralManager(literalManager);
				programGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_MERKMAL, mcm.getId(), mcm.getName()));
				
				// context-Info setzen
				context.putContextInfo("PROGRAM_CHECKS_FIELD_KEY", global::java.lang.Boolean.TRUE);
				
				// PROGRAM_CHECKS_FIELD_KEY is set to TRUE just for this call and cleared to null
				// afterwards, so the Funktion and Themenbereich generation that follows does not
				// see it.
				programGenerator.generate(context, mcm.getMetaSpezifikation(), new de.melsavan.pleditor.generator.codegen.support.ScopeImpl(context.getPlausiScope()), false, true);
				
				// context-Info entfernen
				context.putContextInfo("PROGRAM_CHECKS_FIELD_KEY", null);
				
				indentNewLine();
				
				// Emits the error method for this Merkmal check, named after the specification.
				// Its short text, long text and correction hint come from the context's text
				// resource, and its category is Merkmalpruefung.
				createFehlerMethod(context, context.getPlausiScope(), literalManager, mcm.getMetaSpezifikation().name(), mcm.getName(), context.getTextResource().getFehlertextKurzProgram(mcm), context.getTextResource().getFehlertextLangProgram(mcm), context.getTextResource().getKorrekturhinweisProgram(mcm), "Merkmalpruefung", null, null, null, 1);
				
				indentNewLine();
			}
		}
		
		/// <summary>
		/// Every Funktion is generated, unlike Merkmale, with a fresh scope built on the plausi
		/// scope and an error context identifying the Funktion.
		/// </summary>
		public override void  visitPLFunktion(MetaPLFunktion function)
		{
			MetaCustomFunktion mcf = (MetaCustomFunktion) function;
			
			ProgramCodeGenerator programGenerator = new ProgramCodeGenerator();
			programGenerator.setOutput(this.@out);
			programGenerator.setIndentLevel(indentLevel());
			programGenerator.setLiteralManager(literalManager);
			programGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_FUNKTION, mcf.getId(), mcf.getName()));
			
			programGenerator.generate(context, mcf.getMetaSpezifikation(), new de.melsavan.pleditor.generator.codegen.support.ScopeImpl(context.getPlausiScope()), true);
			
			indentNewLine();
		}
		
		/// <summary>
		/// Generates the Themenbereich class. It also writes a material declaration when a used
		/// material references this Themenbereich.
		/// </summary>
		public override void  visitThemenbereich(MetaThemenbereich themenbereich)
		{
			
			ThemenbereichCodeGenerator themenbereichGenerator = new ThemenbereichCodeGenerator();
			themenbereichGenerator.setOutput(this.@out);
			themenbereichGenerator.setIndentLevel(indentLevel());
			themenbereichGenerator.setLiteralManager(literalManager);
			themenbereichGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_THEMENBEREICH, themenbereich.getId(), themenbereich.getName()));
			
			// The scope is looked up by Themenbereich name in the topic scopes map and cast to
			// Scope.
			themenbereichGenerator.generate(context, themenbereich, (de.melsavan.pleditor.generator.codegen.support.Scope) context.getTopicScopes().get(themenbereich.getName()));
			
			// Materialdeklaration generieren
			if (CodegenUtil.referencedByUsedMaterial(context.getPlausi(), themenbereich))
			{
				// The material declaration gets its own error context typed as a material
				// Themenbereich, so its messages are reported separately from the Themenbereich's
				// own messages.
				indentNewLine();
				
				MaterialCodeGenerator materialGenerator = new MaterialCodeGenerator();
				materialGenerator.setOutput(this.@out);
				materialGenerator.setIndentLevel(indentLevel());
				materialGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_MATERIAL_THEMENBEREICH, themenbereich.getId(), themenbereich.getName()));
				materialGenerator.generate(context, themenbereich);
			}
			
			indentNewLine();
		}
	}
}

/*
 * Generates the C++ class for one Themenbereich model: a class derived from Topic, with its member
 * declarations, constructor, destructor and optional init method, plus program code for checks,
 * procedures and functions. generate stores the scope, lets the model dispatch to
 * visitThemenbereich through accept, then calls checkForErrors and flushes the output.
 * visitThemenbereich writes the class in sections and calls the other visit methods to write
 * members; program bodies are handed to new CppProgramCodeGenerator instances that share this
 * generator's output and indent level. The scope and textResource fields are shared by all these
 * steps, so setTextResource has to be called before generate.
 */
using System;
using System.Runtime.CompilerServices;
using java.util;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using StringHelper = de.melsavan.pleditor.generator.codegen.java.StringHelper;
using StringBuffer = java.lang.StringBuffer;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
	internal class CppThemenbereichCodeGenerator : CppPlausiElementCodeGenerator
	{
		/// <summary>
		/// Set on each generate call; used to resolve Hauptbezugsfeld names and passed on to every
		/// nested program generator.
		/// </summary>
		private Scope scope;
		/// <summary>
		/// Source of display names and error texts; null until setTextResource is called, and
		/// visitPLPruefung calls methods on it directly.
		/// </summary>
		private TextResource textResource;

		/// <summary>
		/// Writes the constructor. Its first two parameters are forwarded to the Topic base. It
		/// then allocates every field, looks up material references, and allocates variables and
		/// init values, in that order.
		/// </summary>
		private void createTbConstructor(MetaThemenbereich b)
		{
			defineMethod("", getTbClass(b), "TypeDescriptor* typeDescriptor, FieldDescriptor* parent, Plausi* plausi");
			@out.print(" : ");
			@out.print("Topic");
			@out.print("(typeDescriptor, parent)");
			openBlock();
			indentNewLine();
			@out.print("this->plausi = plausi;");
			String str1;
			String str2;
			// Only when other fields refer to this topic does each child descriptor get
			// typeDescriptor as its first argument and this as the owning object; otherwise both
			// become PL_NULL.
			if (((MetaCustomThemenbereich)b).countReferenzierendeFelder() > 0)
			{
				str1 = "typeDescriptor";
				str2 = "this";
			}
			else
			{
				str1 = "PL_NULL";
				str2 = "PL_NULL";
			}
			Iterator iterator = b.getFelder();
			while (iterator.hasNext())
			{
				MetaCustomTBFeld b1 = (MetaCustomTBFeld)iterator.next();
				indentNewLine();
				@out.print(StringHelper.getEscapedName(b1.getName()));
				@out.print(" = new ");
				// A Merkmal field becomes a Field or FieldArray that wraps its own TypeDescriptor;
				// any other class is treated as a nested Themenbereich.
				if (b1.getKlasse() is MetaMerkmal)
				{
					MetaMerkmal b2 = (MetaMerkmal)b1.getKlasse();
					String tbType = CppSettings.getRuntimeFieldType(b2.getTyp());
					// An unknown Merkmal type is only reported here; output continues, and the
					// error is raised later by checkForErrors.
					if (tbType == null)
					{
						error(b1, new StringBuffer().append("Ungueltiger Typ fuer das Merkmal des Felds ").append(b1.getName()).append(".").toString());
					}
					if (b1.getListe())
					{
						@out.print("FieldArray");
					}
					else
					{
						@out.print("Field");
					}
					@out.print("(new ");
					@out.print("TypeDescriptor");
					@out.print("(");
					@out.print(str1);
					@out.print(", (typeDescriptor != ");
					@out.print("PL_NULL");
					@out.print(") ? typeDescriptor->getMapping() : ");
					@out.print("PL_NULL");
					@out.print(", \"");
					@out.print(b1.getName());
					@out.print("\", \"");
					@out.print(StringHelper.getEscapedStringValue(CodegenUtil.getDisplayName(textResource, b1)));
					@out.print("\", ");
					@out.print(tbType);
					@out.print(", ");
					// An empty or missing mask is written as PL_NULL rather than as an empty C++
					// string.
					if (b2.getMaske() != null && b2.getMaske().Length > 0)
					{
						@out.print("\"");
						@out.print(StringHelper.getEscapedStringValue(b2.getMaske()));
						@out.print("\"");
					}
					else
					{
						@out.print("PL_NULL");
					}
					@out.print(", ");
					// Dimensions are written as a count followed by one extent per dimension, with
					// non-positive extents written as 0; for example {3, -1} becomes "2, 3, 0",
					// and a scalar gets a single "0".
					if (b1.getListe())
					{
						@out.print(b1.dimensions().Length);
						for (int i = 0; i < b1.dimensions().Length; i++)
						{
							@out.print(", ");
							if (b1.dimensions()[i] > 0)
							{
								@out.print(b1.dimensions()[i]);
							}
							else
							{
								@out.print("0");
							}
						}
					}
					else
					{
						@out.print("0");
					}
					@out.print("), ");
					@out.print(str2);
					@out.print(")");
				}
				else
				{
					// For a list field y of nested class T, the output is y = new
					// TopicArray<T>(new T(new TypeDescriptor(..., fieldTypeStructure, PL_NULL,
					// count, extents...), owner, plausi)); a scalar omits the TopicArray wrapper.
					// The nested instance always receives plausi.
					MetaThemenbereich b3 = (MetaThemenbereich)b1.getKlasse();
					if (b1.getListe())
					{
						@out.print("TopicArray");
						@out.print("<");
						@out.print(getTbClass(b3));
						@out.print(">");
					}
					else
					{
						@out.print(getTbClass(b3));
					}
					@out.print("(");
					if (b1.getListe())
					{
						@out.print("new ");
						@out.print(getTbClass(b3));
						@out.print("(");
					}
					@out.print("new ");
					@out.print("TypeDescriptor");
					@out.print("(");
					@out.print(str1);
					@out.print(", (typeDescriptor != ");
					@out.print("PL_NULL");
					@out.print(") ? typeDescriptor->getMapping() : ");
					@out.print("PL_NULL");
					@out.print(", \"");
					@out.print(b1.getName());
					@out.print("\", \"");
					@out.print(StringHelper.getEscapedStringValue(CodegenUtil.getDisplayName(textResource, b1)));
					@out.print("\", fieldTypeStructure, ");
					@out.print("PL_NULL");
					@out.print(", ");
					if (b1.getListe())
					{
						@out.print(b1.dimensions().Length);
						for (int i = 0; i < b1.dimensions().Length; i++)
						{
							@out.print(", ");
							if (b1.dimensions()[i] > 0)
							{
								@out.print(b1.dimensions()[i]);
							}
							else
							{
								@out.print("0");
							}
						}
					}
					else
					{
						@out.print("0");
					}
					@out.print("), ");
					@out.print(str2);
					@out.print(", plausi)");
					// Closes the TopicArray constructor call that was opened before the element
					// constructor.
					if (b1.getListe())
					{
						@out.print(")");
					}
				}
				@out.print(";");
				indentNewLine();
				// setField gets the raw model name as a string literal, while the C++ member uses
				// the escaped identifier.
				@out.print("setField(\"");
				@out.print(b1.getName());
				@out.print("\", ");
				@out.print(StringHelper.getEscapedName(b1.getName()));
				@out.print(");");
			}
			// Material references are not allocated. They are fetched from plausi by their raw
			// name and cast to the generated class of the material's topic; the __material_ prefix
			// matches the declaration written by visitTBMaterialReferenz.
			iterator = b.getMaterialreferenzen();
			while (iterator.hasNext())
			{
				MetaTBMaterialReferenz b4 = (MetaTBMaterialReferenz)iterator.next();
				MetaPLMaterial b5 = b4.getMaterialbeschreibung();
				MetaCustomThemenbereich b6 = (MetaCustomThemenbereich)b5.getThemenbereich();
				indentNewLine();
				@out.print("__material_");
				@out.print(StringHelper.getEscapedName(b4.getName()));
				@out.print(" = (");
				@out.print(getTbClass(b6));
				@out.print("*)plausi->getMaterial(\"");
				@out.print(b4.getName());
				@out.print("\");");
			}
			iterator = b.getVariablen();
			while (iterator.hasNext())
			{
				MetaPLVariable b7 = (MetaPLVariable)iterator.next();
				indentNewLine();
				@out.print(StringHelper.getEscapedName(b7.getName()));
				@out.print(" = new ");
				if (b7.getListe())
				{
					@out.print("LocalArray");
				}
				else
				{
					@out.print("LocalVariable");
				}
				@out.print("(");
				if (b7.getListe())
				{
					// A list variable parses its dimension text and follows the same
					// count-then-extents argument convention as fields; a scalar variable is
					// constructed with no arguments.
					int[] ints = Helper.parseDimensionSpec(b7.getDimension().Trim());
					@out.print(ints.Length);
					for (int i = 0; i < ints.Length; i++)
					{
						@out.print(", ");
						if (ints[i] > 0)
						{
							@out.print(ints[i]);
						}
						else
						{
							@out.print("0");
						}
					}
				}
				@out.print(");");
			}
			// Init values start as empty LocalVariables; the generated init method fills them in.
			iterator = b.getInitialisierungswerte();
			while (iterator.hasNext())
			{
				MetaPLInitwert b8 = (MetaPLInitwert)iterator.next();
				indentNewLine();
				@out.print(StringHelper.getEscapedName(b8.getName()));
				@out.print(" = new ");
				@out.print("LocalVariable");
				@out.print("();");
			}
			closeBlock();
		}

		/// <summary>
		/// The destructor deletes only the variables and init values allocated by the constructor;
		/// field and material members are not deleted here.
		/// </summary>
		private void createTbDestructor(MetaThemenbereich b)
		{
			indentNewLine();
			defineMethod("", new StringBuffer().append("~").append(getTbClass(b)).toString(), "");
			openBlock();
			Iterator iterator = b.getVariablen();
			while (iterator.hasNext())
			{
				MetaPLVariable b1 = (MetaPLVariable)iterator.next();
				indentNewLine();
				@out.print("delete ");
				@out.print(StringHelper.getEscapedName(b1.getName()));
				@out.print(";");
			}
			iterator = b.getInitialisierungswerte();
			while (iterator.hasNext())
			{
				MetaPLInitwert b2 = (MetaPLInitwert)iterator.next();
				indentNewLine();
				@out.print("delete ");
				@out.print(StringHelper.getEscapedName(b2.getName()));
				@out.print(";");
			}
			closeBlock();
		}

		private void createInitMethod(MetaThemenbereich b)
		{
			// init is emitted only when there is at least one init value. It gets one Value*
			// parameter per init value, in model order; for values a and b this gives
			// init(RuntimeContext* context, Value* a, Value* b). The this-> prefix is needed
			// because each parameter has the same name as the member it sets.
			if (b.sizeOfInitialisierungswerte() > 0)
			{
				indentNewLine();
				indentNewLine();
				@out.print("PL_VOID ");
				@out.print("init");
				@out.print("(");
				@out.print("RuntimeContext*");
				@out.print(" context");
				Iterator iterator = b.getInitialisierungswerte();
				while (iterator.hasNext())
				{
					MetaCustomInitwert b1 = (MetaCustomInitwert)iterator.next();
					@out.print(", Value* ");
					@out.print(StringHelper.getEscapedName(b1.getName()));
				}
				@out.print(")");
				openBlock();
				iterator = b.getInitialisierungswerte();
				while (iterator.hasNext())
				{
					MetaCustomInitwert b1 = (MetaCustomInitwert)iterator.next();
					indentNewLine();
					@out.print("this->");
					@out.print(StringHelper.getEscapedName(b1.getName()));
					@out.print("->set(context, ");
					@out.print(StringHelper.getEscapedName(b1.getName()));
					@out.print(");");
				}
				closeBlock();
			}
		}

		/// <summary>
		/// Emits createNewInstance, which builds a new object of this generated class with the
		/// current object's type descriptor, parent and plausi pointer.
		/// </summary>
		private void createGetInstanceMethod(MetaThemenbereich b)
		{
			indentNewLine();
			@out.print("Topic");
			@out.print("* ");
			@out.print("createNewInstance");
			@out.print("()");
			openBlock();
			indentNewLine();
			@out.print("return new ");
			@out.print(getTbClass(b));
			@out.print("(");
			@out.print("getTypeDescriptor");
			@out.print("(), ");
			@out.print("getParent");
			@out.print("(), this->plausi);");
			closeBlock();
		}

		public CppThemenbereichCodeGenerator()
		{
			scope = null;
			textResource = null;
		}

		/// <summary>
		/// Synchronized because scope, textResource and the shared output belong to the instance,
		/// so two concurrent generate calls would mix their state.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void generate(MetaThemenbereich b, Scope c)
		{
			scope = c;
            b.accept(this);
			checkForErrors();
			@out.flush();
		}

		public virtual void setTextResource(TextResource b)
		{
			textResource = b;
		}

		/// <summary>
		/// Field, variable and material declarations come first in the public section, before the
		/// constructor uses them. Procedures, checks and functions are emitted only when the topic
		/// is referenced by an Erhebung. The private section holds the init value members and the
		/// plausi pointer. Access labels are printed one indent level out.
		/// </summary>
		public override void visitThemenbereich(MetaThemenbereich b)
		{
			defineClass(getTbClass(b), "Topic");
			decreaseIndentLevel();
			indentNewLine();
			@out.print("public:");
			increaseIndentLevel();
			visitElements(b.getFelder());
			visitElements(b.getVariablen());
			visitElements(b.getMaterialreferenzen());
			indentNewLine();
			createTbConstructor(b);
			createTbDestructor(b);
			createInitMethod(b);
			indentNewLine();
			createGetInstanceMethod(b);
			if (((MetaCustomThemenbereich)b).referencedByErhebung())
			{
				visitElements(b.getAblaeufe());
				visitElements(b.getPruefungen());
				visitElements(b.getFunktionen());
			}
			indentNewLine();
			decreaseIndentLevel();
			indentNewLine();
			@out.print("private:");
			increaseIndentLevel();
			visitElements(b.getInitialisierungswerte());
			indentNewLine();
			@out.print("Plausi");
			@out.print("* ");
			@out.print("plausi");
			@out.print(";");
			endClassDefinition();
		}

		/// <summary>
		/// Declares the member pointer type that the constructor allocates for this field. For a
		/// field class that is neither Merkmal nor Themenbereich, an error is reported and str
		/// stays null.
		/// </summary>
		public override void visitTBFeld(MetaTBFeld b)
		{
			MetaCustomTBFeld b1 = (MetaCustomTBFeld)b;
			indentNewLine();
			String str = null;
			if (b1.getKlasse() is MetaMerkmal)
			{
				if (b.getListe())
				{
					str = "FieldArray";
				}
				else
				{
					str = "Field";
				}
			}
			else if (b1.getKlasse() is MetaThemenbereich)
			{
				if (b.getListe())
				{
					str = new StringBuffer().append("TopicArray").append("<").append(getTbClass((MetaThemenbereich)b1.getKlasse())).append(">").toString();
				}
				else
				{
					str = getTbClass((MetaThemenbereich)b1.getKlasse());
				}
			}
			else
			{
				error(b, new StringBuffer().append("Das Feld ").append(b1.getName()).append(" hat eine ungueltige Feld-Klasse (").append(b.getKlasse()).append(")").toString());
			}
			@out.print(str);
			@out.print("* ");
			@out.print(StringHelper.getEscapedName(b.getName()));
			@out.print(";");
		}

		public override void visitTBMaterialReferenz(MetaTBMaterialReferenz b)
		{
			MetaPLMaterial b1 = b.getMaterialbeschreibung();
			MetaCustomThemenbereich b2 = (MetaCustomThemenbereich)b1.getThemenbereich();
			indentNewLine();
			@out.print(getTbClass(b2));
			@out.print("* ");
			@out.print("__material_");
			@out.print(StringHelper.getEscapedName(b.getName()));
			@out.print(";");
		}

		/// <summary>
		/// Checks the Hauptbezugsfeld path, a chain of names where every name but the last must
		/// reference a topic and the last must be a plain topic field. Along the way it collects
		/// the namespace path, a class name and index vector for each array level, then emits the
		/// error method and the check's program code.
		/// </summary>
		public override void visitPLPruefung(MetaPLPruefung b)
		{
			MetaCustomPruefung b1 = (MetaCustomPruefung)b;
			indentNewLine();
			String[] strings = null;
			String[] strings1 = null;
			int[][] ints = null;
			if (b1.sizeOfHauptBezugsfeld() > 0)
			{
				Iterator iterator = b1.getHauptBezugsfeld();
				int i = b1.sizeOfHauptBezugsfeld();
				strings1 = new String[i];
				ints = new int[i][];
				bool flag = true;
				NamespaceHelper namespaceHelper = new NamespaceHelper();
				// j counts positions from 1, so j == i marks the last name; the loop stops at the
				// first failed check because flag turns false.
				for (int j = 0; flag && iterator.hasNext(); )
				{
					j++;
					MetaIdentifier b2 = new MetaIdentifier(((MetaMelsavanObjekt)iterator.next()).getName());
					if (!scope.isDefined(b2, namespaceHelper.@namespace()))
					{
						error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Feld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' ist nicht definiert").toString());
						flag = false;
					}
					SymbolDescriptor symbolDescriptor = scope.symbolDescriptor(b2, namespaceHelper.@namespace());
					// Only the last name may carry the explicit index, and it must have one if
					// that name is an array.
					if (flag && j == i && symbolDescriptor.isArray() && (b1.hauptbezugsfeldIndex() == null || b1.hauptbezugsfeldIndex().Length == 0))
					{
						error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' wurde kein Index angegeben.").toString());
						flag = false;
					}
					if (flag && j == i && symbolDescriptor.isArray() && b1.hauptbezugsfeldIndex() != null)
					{
						// The number of indexes must match the dimension count. Each index must be
						// positive and no larger than a fixed extent; a negative extent is open
						// and printed as N. For example, extent 5 with index 6 fails, while extent
						// -1 with index 9 passes.
						if (b1.hauptbezugsfeldIndex().Length != symbolDescriptor.dimensions())
						{
							error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' hat nicht die richtige Dimension ").append(symbolDescriptor.dimensions()).append(".").toString());
							flag = false;
						}
						else
						{
							for (int k = 0; k < symbolDescriptor.dimensions() && flag; k++)
							{
								if (symbolDescriptor.dimension(k) >= 0 && symbolDescriptor.dimension(k) < b1.hauptbezugsfeldIndex()[k] || b1.hauptbezugsfeldIndex()[k] <= 0)
								{
									String s1 = symbolDescriptor.dimension(k) < 0 ? "N" : new StringBuffer().append(symbolDescriptor.dimension(k)).toString();
									String s2 = b1.hauptbezugsfeldIndex()[k] < 0 ? "N" : new StringBuffer().append(b1.hauptbezugsfeldIndex()[k]).toString();
									error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Listenfeld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' hat einen inkonsistenten Index ").append(s2).append(" außerhalb des Bereichs bis ").append(s1).append(".").toString());
									flag = false;
								}
							}
						}
					}
					if (flag && (!symbolDescriptor.isTbField()))
					{
						error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Feld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' ist kein Themenbereichs-Feld").toString());
						flag = false;
					}
					// Any name with a successor must reference a topic, so the path can descend
					// into it.
					if (flag && iterator.hasNext() && (!symbolDescriptor.fieldReferencesTb()))
					{
						error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Feld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' referenziert keinen Themenbereich").toString());
						flag = false;
					}
					// The final name must be a plain field, not a topic reference.
					if (flag && ((!iterator.hasNext())) && symbolDescriptor.fieldReferencesTb())
					{
						error(b1, new StringBuffer().append("Prüfung ").append(b1.getPruefschluessel()).append(": das spezifizierte Referenz-Feld '").append(namespaceHelper.prettyNamespacePlusSep()).append(b2.value()).append("' referenziert einen Themenbereich").toString());
						flag = false;
					}
					// The last array level uses the given index. Intermediate array levels get
					// index 1 in every dimension, so a two-dimensional intermediate array gets {1,
					// 1}. Array entries for non-array levels stay null.
					if (flag && symbolDescriptor.isArray())
					{
						if (j == i)
						{
							ints[j - 1] = b1.hauptbezugsfeldIndex();
						}
						else
						{
							int[] ints1 = new int[symbolDescriptor.dimensions()];
							for (int k = 0; k < ints1.Length; k++)
							{
								ints1[k] = 1;
							}
							ints[j - 1] = ints1;
						}
						if (symbolDescriptor.fieldReferencesTb())
						{
							// Topic arrays are named TB_ plus the escaped Merkmal name; all other
							// arrays use FeatureVariable.
							strings1[j - 1] = new StringBuffer().append("TB_").append(StringHelper.getEscapedName(symbolDescriptor.getMerkmal())).toString();
						}
						else
						{
							strings1[j - 1] = "FeatureVariable";
						}
					}
					if (flag)
					{
						// Entering the sub-namespace makes the next name resolve inside the topic
						// that was just checked.
						namespaceHelper.enterSubNamespace(b2.value());
					}
				}
				// After any failure, a null namespace is passed on, while the partially filled
				// class and index arrays are still passed.
				if (flag)
				{
					strings = namespaceHelper.namespaceAsArray();
				}
				else
				{
					strings = null;
				}
			}
			// When there is no Hauptbezugsfeld, all three path arrays reach createFehlerMethod as
			// null.
			createFehlerMethod(scope, b1.getMetaSpezifikation().name(), b1.getPruefschluessel(), textResource.getFehlertextKurzProgram(b1), textResource.getFehlertextLangProgram(b1), textResource.getKorrekturhinweisProgram(b1), b1.getThemenbereich().getName(), strings, strings1, ints, b1.getPruefungsart());
			indentNewLine();
			// The nested generator writes into the same output at the current indent. Its error
			// context names the check and its topic, and the trailing arguments pass true and the
			// check's Fehlergewicht.
			CppProgramCodeGenerator cppProgramCodeGenerator = new CppProgramCodeGenerator();
			cppProgramCodeGenerator.setOutput(@out);
			cppProgramCodeGenerator.setIndentLevel(indentLevel());
			cppProgramCodeGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_PRUEFUNG, b1.getId(), b1.getPruefschluessel(), ElementMessageContext.TYPE_THEMENBEREICH, b1.getThemenbereich().getId(), b1.getThemenbereich().getName()));
			cppProgramCodeGenerator.generate(b1.getMetaSpezifikation(), scope, true, new global::java.lang.Short(b1.getFehlergewicht()));
		}

		/// <summary>
		/// Procedures are generated like checks, but without an error method and with the flag set
		/// to false.
		/// </summary>
		public override void visitPLAblauf(MetaPLAblauf b)
		{
			indentNewLine();
			CppProgramCodeGenerator cppProgramCodeGenerator = new CppProgramCodeGenerator();
			cppProgramCodeGenerator.setOutput(@out);
			cppProgramCodeGenerator.setIndentLevel(indentLevel());
			MetaCustomAblauf b1 = (MetaCustomAblauf)b;
			cppProgramCodeGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_ABLAUF, b1.getId(), b1.getName(), ElementMessageContext.TYPE_THEMENBEREICH, b1.getThemenbereich().getId(), b1.getThemenbereich().getName()));
			cppProgramCodeGenerator.generate(b1.getMetaSpezifikation(), scope, false);
		}

		public override void visitPLFunktion(MetaPLFunktion b)
		{
			indentNewLine();
			CppProgramCodeGenerator cppProgramCodeGenerator = new CppProgramCodeGenerator();
			cppProgramCodeGenerator.setOutput(@out);
			cppProgramCodeGenerator.setIndentLevel(indentLevel());
			MetaCustomFunktion b1 = (MetaCustomFunktion)b;
			// The error context type is 4 unless getFunctionType returns 1, in which case it is 3.
			int i = 4;
			if (b1.getFunctionType() == 1)
			{
				i = 3;
			}
			cppProgramCodeGenerator.setErrorContext(new ElementMessageContext(i, b1.getId(), b1.getName(), 6, b1.getThemenbereich().getId(), b1.getThemenbereich().getName()));
			cppProgramCodeGenerator.generate(b1.getMetaSpezifikation(), scope, false);
		}

		/// <summary>
		/// Declares the pointer type that the constructor allocates: LocalArray for lists,
		/// LocalVariable otherwise.
		/// </summary>
		public override void visitPLVariable(MetaPLVariable b)
		{
			indentNewLine();
			if (b.getListe())
			{
				@out.print("LocalArray*");
			}
			else
			{
				@out.print("LocalVariable*");
			}
			@out.print(" ");
			@out.print(StringHelper.getEscapedName(b.getName()));
			@out.print(";");
		}

		/// <summary>
		/// Init values are always declared as scalar LocalVariable pointers, in the private
		/// section.
		/// </summary>
		public override void visitPLInitwert(MetaPLInitwert b)
		{
			indentNewLine();
			@out.print("LocalVariable");
			@out.print("* ");
			@out.print(StringHelper.getEscapedName(b.getName()));
			@out.print(";");
		}
	}
}

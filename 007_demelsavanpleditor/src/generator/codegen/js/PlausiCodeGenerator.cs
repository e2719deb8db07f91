/*
 * Turns a plausibility model into JavaScript by visiting it. Value groups, features, functions and
 * topic areas each go to a helper generator that writes into the same output at the current
 * indent. After them comes a plausi(flow) function that picks a flow by name and collects its
 * errors in errmsg. Context flags are set just before a helper runs and cleared to null after it,
 * so they reach only that one helper. SymbolAccessVisitor walks field, array and structure
 * accesses to move the resolver into sub-namespaces and record the parent topic of each resolved
 * field.
 */
using System.Runtime.CompilerServices;
using java.util;
using de.melsavan.pleditor.generator.codegen;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class PlausiCodeGenerator : JavaScriptCodeGenerator
	{
		public PlausiCodeGenerator()
		{
		}

		/// <summary> Erzeugt JavaScript-Code. </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext b)
		{
			// The context and stream must be set before accept, because every visit callback below
			// reads context and writes to @out.
			setCodegenContext(b);
			setOutputStream(b.getOutputStream());
			b.getPlausi().accept(this);
			// Flushes once the whole model has been visited, then checks the errors gathered
			// during the visit.
			@out.flush();
			checkForErrors();
		}
		
		public override void visitPlausibilisierung(MetaPlausibilisierung b)
		{
			// The elements are written before the plausi function, so their definitions come first
			// in the output.
			visitElements(b.getAuspraegungsgruppen());
			visitElements(b.getMerkmale());
			visitElements(b.getFunktionen());
			visitElements(b.getThemenbereiche());
			MetaCustomPlausibilisierung c;
			// Throws InvalidCastException unless the model is the custom subclass, whose root
			// topic and standard flow are used below.
			c = (MetaCustomPlausibilisierung) b;
			indentNewLine();
			print("function plausi(flow)");
			openBlock();
			indentNewLine();
			print("var ");
			print("errmsg");
			print(" = new Array();");
			indentNewLine();
			Iterator d;
			d = c.rootThemenbereich().getAblaeufe();
			// Builds an else-if chain over the root topic's flows, for example flows A and B give
			// if (flow == "A") {...} else if (flow == "B") {...}.
			while (d.hasNext())
			{
				MetaPLAblauf i;
				i = (MetaPLAblauf) d.next();
				print("if (flow == \"");
				print(StringHelper.getEscapedName(i.getName()));
				print("\")");
				openBlock();
				i.accept(this);
				closeBlock();
				if (d.hasNext())
				{
					indentNewLine();
					print("else ");
				}
			}
			// The standard flow, if present, becomes the final else branch of the chain.
			if (c.standardAblauf() != null)
			{
				indentNewLine();
				print("else");
				openBlock();
				c.standardAblauf().accept(this);
				closeBlock();
			}
			indentNewLine();
			print("return ");
			print("errmsg");
			print(";");
			closeBlock();
		}
		
		public override void visitThemenbereich(MetaThemenbereich b)
		{
			ThemenbereichCodeGenerator c;
			c = new ThemenbereichCodeGenerator();
			c.setOutput(@out);
			c.setIndentLevel(indentLevel());
			// Publishes the current topic's context name under CONTEXT_KEY for the topic
			// generator, then clears it afterwards.
			context.putContextInfo(CONTEXT_KEY, context.getContextNameFor(b));
			c.generate(
				context,
				b,
				(Scope) context.getTopicScopes().get(b.getName()));
			context.putContextInfo(CONTEXT_KEY, null);
		}
		
		public override void visitMerkmal(MetaMerkmal b)
		{
			MetaCustomMerkmal c;
			c = (MetaCustomMerkmal) b;
			ProgramCodeGenerator d;
			d = new ProgramCodeGenerator();
			d.setOutput(@out);
			d.setIndentLevel(indentLevel());
			d.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_MERKMAL, c.getId(), c.getName()));
			// Both flags are true only while the feature's specification is generated and are
			// cleared right after.
			context.putContextInfo(
				"programPerformsPlausiKey",
				new global::java.lang.Boolean(true));
			context.putContextInfo(
				"programChecksFieldKey",
				new global::java.lang.Boolean(true));
			d.generate(context, c.getMetaSpezifikation(), context.getPlausiScope());
			context.putContextInfo("programPerformsPlausiKey", null);
			context.putContextInfo("programChecksFieldKey", null);
			ErrorTextProgramCodeGenerator i;
			i = null;
			// The error-text generator is created only if some text program exists, and each later
			// use of i is behind the same program's null check.
			if (c.getFehlerTextKurzProgram() != null ||
                     c.getFehlerTextLangProgram() != null ||
                     c.getKorrekturhinweisProgram() != null)
			{
				i = new ErrorTextProgramCodeGenerator();
				i.setOutput(@out);
				i.setIndentLevel(indentLevel());
			}
			indentNewLine();
			print("function ");
			print("err_");
			print("Merkmal_");
			print(StringHelper.getEscapedName(c.getName()));
			print("(field, errorNum)");
			openBlock();
			indentNewLine();
			print("var error = new PlausiError();");
			indentNewLine();
			print("error.type = 1;");
			indentNewLine();
			print("error.infoType = errorNum;");
			indentNewLine();
			// The id joins the runtime field and the feature name, for example field "f1" and
			// feature Alter give "f1#Alter".
			print("error.id = field + \"#");
			print(c.getName());
			print("\";");
			indentNewLine();
			print("error.message = ");
			// Without a program, the escaped static text from the text resource is written as a
			// quoted literal; the same rule holds for description and correction advice.
			if (c.getFehlerTextKurzProgram() != null)
			{
				i.generate(context, c.getFehlerTextKurzProgram(), context.getPlausiScope());
			}
			else
			{
				print("\"");
				print(
				     StringHelper.getEscapedStringValue(
				     	context.getTextResource().getFehlertextKurz(c)));
				print("\"");
			}
			print(";");
			indentNewLine();
			print("error.description = ");
			if (c.getFehlerTextLangProgram() != null)
			{
				i.generate(context, c.getFehlerTextLangProgram(), context.getPlausiScope());
			}
			else
			{
				print("\"");
				print(
				     StringHelper.getEscapedStringValue(
				     	context.getTextResource().getFehlertextLang(c)));
				print("\"");
			}
			print(";");
			indentNewLine();
			print("error.correctionAdvice = ");
			if (c.getKorrekturhinweisProgram() != null)
			{
				i.generate(context, c.getKorrekturhinweisProgram(), context.getPlausiScope());
			}
			else
			{
				print("\"");
				print(
				     StringHelper.getEscapedStringValue(
				     	context.getTextResource().getKorrekturhinweis(c)));
				print("\"");
			}
			print(";");
			indentNewLine();
			print("error.field = field;");
			indentNewLine();
			print("error.fieldType = ");
			print(c.getTyp());
			print(";");
			// A mask is written only when it is non-empty.
			if (c.getMaske() != null && c.getMaske().Length > 0)
			{
				indentNewLine();
				print("error.fieldMask = \"");
				print(StringHelper.getEscapedStringValue(c.getMaske()));
				print("\";");
			}
			indentNewLine();
			print("error.fieldLength = ");
			// The numeric length is turned into text by way of a StringBuffer before it is
			// printed.
			print(new global::java.lang.StringBuffer().append(c.getLaenge()).toString());
			print(";");
			string l;
			// The value space is written only when it is non-null and non-empty.
			l = CodegenUtil.getValueSpaceAsString(c);
			if (l != null && l.Length > 0)
			{
				indentNewLine();
				print("error.fieldValueSpace = \"");
				print(StringHelper.getEscapedStringValue(l));
				print("\";");
			}
			indentNewLine();
			// Takes the referencedFields variable from the surrounding JavaScript scope and then
			// resets it, so the next error does not pick up stale fields.
			print("error.referencedFields = referencedFields;");
			indentNewLine();
			print("referencedFields = null;");
			indentNewLine();
			print("return error;");
			closeBlock();
		}
		
		public override void visitAuspraegungsgruppe(MetaAuspraegungsgruppe b)
		{
			ClassificationCodeGenerator c;
			c = new ClassificationCodeGenerator();
			c.setOutput(@out);
			c.setIndentLevel(indentLevel());
			c.generate(context, b);
		}
		
		public override void visitPLFunktion(MetaPLFunktion b)
		{
			MetaCustomFunktion c;
			c = (MetaCustomFunktion) b;
			indentNewLine();
			ProgramCodeGenerator d;
			d = new ProgramCodeGenerator();
			d.setOutput(@out);
			d.setIndentLevel(indentLevel());
			d.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_FUNKTION, c.getId(), c.getName()));
			d.generate(context, c.getMetaSpezifikation(), context.getPlausiScope());
		}
		
		/// <summary>
		/// Appends the flow's errors to errmsg, for example flow Abl gives errmsg =
		/// errmsg.concat(prg_Abl());.
		/// </summary>
		public override void visitPLAblauf(MetaPLAblauf b)
		{
			indentNewLine();
			print("errmsg");
			print(" = ");
			print("errmsg");
			print(".concat(");
			print("prg_");
			print(StringHelper.getEscapedName(b.getName()));
			print("());");
		}
	}

	internal class SymbolAccessVisitor : AbstractElementVisitor
	{
		internal readonly SymbolDescriptorResolver resolver;
		
		internal SymbolAccessVisitor(SymbolDescriptorResolver resolver)
		{
			this.resolver = resolver;
		}
		
		public override void visitFieldAccess(MetaFieldAccess b)
		{
			// Enters the sub-namespace named by the accessed field, then records the field's
			// owning topic only if the reference resolved.
			SymbolDescriptorResolver.namespaceHelperOf(resolver).enterSubNamespace(b.accessedField().value());
			MetaTBFeld c;
			c = (MetaTBFeld) b.referredElement();
			if (c != null)
			{
				SymbolDescriptorResolver.assignParentTopic(resolver, (MetaThemenbereich) c.getKlasse());
			}
		}
		
		public override void visitArrayAccess(MetaArrayAccess b)
		{
			// Same steps as field access, but for the accessed array.
			SymbolDescriptorResolver.namespaceHelperOf(resolver).enterSubNamespace(b.accessedArray().value());
			MetaTBFeld c;
			c = (MetaTBFeld) b.referredElement();
			if (c != null)
			{
				SymbolDescriptorResolver.assignParentTopic(resolver, (MetaThemenbereich) c.getKlasse());
			}
		}
		
		/// <summary>
		/// Visits the structure part before the selected element, so for a.b the namespace of a is
		/// entered before b.
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess b)
		{
			b.structureAccess().accept(this);
			b.selectedElement().accept(this);
		}
	}
}

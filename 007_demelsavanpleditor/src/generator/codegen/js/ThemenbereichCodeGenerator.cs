/*
 * Generates JavaScript for a Themenbereich's checks, procedures and functions, but only if it is
 * referenced by an Erhebung. generate stores the context and scope, visits, flushes and then
 * checks for errors. Each element's program is delegated to a fresh ProgramCodeGenerator. That
 * generator shares this output stream and current indent, and receives an error context that
 * identifies the element. For checks, an `err_` function building a PlausiError follows. The
 * "programPerformsPlausiKey" flag is set only around program generation for checks and procedures,
 * then cleared to null.
 */
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using Iterator = java.util.Iterator;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class ThemenbereichCodeGenerator : JavaScriptCodeGenerator
	{
		/// <summary>
		/// The scope from generate is handed unchanged to every nested program and text generator.
		/// </summary>
		private Scope scope;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThemenbereichCodeGenerator()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void  generate(CodegenContext b, MetaThemenbereich c, Scope d)
		{
			setCodegenContext(b);
			scope = d;
			c.accept(this);
			// Output is flushed before checkForErrors, so all generated text has been written when
			// errors are checked.
			@out.flush();
			checkForErrors();
		}
		
		public override void  visitThemenbereich(MetaThemenbereich b)
		{
			if (((MetaCustomThemenbereich) b).referencedByErhebung())
			{
				// Output order is all checks, then all procedures, then all functions.
				visitElements(b.getPruefungen());
				visitElements(b.getAblaeufe());
				visitElements(b.getFunktionen());
			}
		}
		
		public override void  visitPLPruefung(MetaPLPruefung b)
		{
			MetaCustomPruefung c = (MetaCustomPruefung) b;
			ProgramCodeGenerator programCodeGenerator = new ProgramCodeGenerator();
			programCodeGenerator.setOutput(@out);
			// The nested generator writes into the same stream at the same indent, so its code
			// lands inline at the right depth.
			programCodeGenerator.setIndentLevel(indentLevel());
			programCodeGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_PRUEFUNG,
			                                                             c.getId(), c.getPruefschluessel()));
			context.putContextInfo("programPerformsPlausiKey", global::java.lang.Boolean.TRUE);
			programCodeGenerator.generate(context, c.getMetaSpezifikation(), scope);
			context.putContextInfo("programPerformsPlausiKey", null);
			
			ErrorTextProgramCodeGenerator textGenerator = null;
			// textGenerator is created only if at least one text program exists. Each later use
			// sits behind the same non-null test, so it is never used while null.
			if ((c.getFehlerTextKurzProgram() != null) || (c.getFehlerTextLangProgram() != null) || (c.getKorrekturhinweisProgram() != null))
			{
				textGenerator = new ErrorTextProgramCodeGenerator();
				textGenerator.setOutput(@out);
				textGenerator.setIndentLevel(indentLevel());
			}
			
			// For key "P1" and context "x", this produces `function err_x_P1(ns)`; without a
			// context it produces `function err_P1()`.
			indentNewLine();
			print("function ");
			print("err_");
			printContextAsPrefix();
			print(StringHelper.getEscapedName(c.getPruefschluessel()));
			print("(");
			if (hasContext())
			{
				print("ns");
			}
			print(")");
			openBlock();
			indentNewLine();
			print("var error = new PlausiError();");
			indentNewLine();
			print("error.type = ");
			print(b.getPruefungsart());
			print(";");
			indentNewLine();
			print("error.infoType = 0;");
			
			indentNewLine();
			print("error.message = ");
			// Without a text program, a static text from the text resource is escaped and quoted
			// instead.
			if (c.getFehlerTextKurzProgram() != null)
			{
				textGenerator.generate(context, c.getFehlerTextKurzProgram(), scope);
			}
			else
			{
				print("\"");
				print(StringHelper.getEscapedStringValue(context.getTextResource().getFehlertextKurz(c)));
				print("\"");
			}
			print(";");
			indentNewLine();
			print("error.description = ");
			if (c.getFehlerTextLangProgram() != null)
			{
				textGenerator.generate(context, c.getFehlerTextLangProgram(), scope);
			}
			else
			{
				print("\"");
				print(StringHelper.getEscapedStringValue(context.getTextResource().getFehlertextLang(c)));
				print("\"");
			}
			print(";");
			indentNewLine();
			print("error.correctionAdvice = ");
			if (c.getKorrekturhinweisProgram() != null)
			{
				textGenerator.generate(context, c.getKorrekturhinweisProgram(), scope);
			}
			else
			{
				print("\"");
				print(StringHelper.getEscapedStringValue(context.getTextResource().getKorrekturhinweis(c)));
				print("\"");
			}
			print(";");
			// With fields A then B and a context, this yields `error.field = ns + ".A.B"`; without
			// a context, `"A.B"`. The id then appends "#" and the check key.
			if (c.sizeOfHauptBezugsfeld() > 0)
			{
				indentNewLine();
				print("error.field = ");
				if (hasContext())
				{
					print("ns");
					print(" + ");
				}
				print("\"");
				if (hasContext())
				{
					print(".");
				}
				Iterator it = c.getHauptBezugsfeld();
				while (it.hasNext())
				{
					MetaTBFeld tbFeld = (MetaTBFeld) it.next();
					print(tbFeld.getName());
					if (it.hasNext())
					{
						print(".");
					}
				}
				print("\";");
				indentNewLine();
				print("error.id = error.field + \"#");
				print(c.getPruefschluessel());
				print("\";");
			}
			else
			{
				// With no main reference field, the id is just "#" plus the check key, for example
				// "#P1".
				indentNewLine();
				print("error.id = \"#");
				print(c.getPruefschluessel());
				print("\";");
			}
			indentNewLine();
			// Copies the generated script's current referencedFields into the error and then
			// resets it, so the next check starts without stale fields.
			print("error.referencedFields = referencedFields;");
			indentNewLine();
			print("referencedFields = null;");
			indentNewLine();
			print("return error;");
			closeBlock();
		}
		
		public override void  visitPLAblauf(MetaPLAblauf b)
		{
			MetaCustomAblauf c = (MetaCustomAblauf) b;
			indentNewLine();
			ProgramCodeGenerator programCodeGenerator = new ProgramCodeGenerator();
			programCodeGenerator.setOutput(@out);
			programCodeGenerator.setIndentLevel(indentLevel());
			// For procedures, the error context also names the owning Themenbereich by id and
			// name.
			programCodeGenerator.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_ABLAUF,
			                                                             c.getId(), c.getName(), ElementMessageContext.TYPE_THEMENBEREICH, c.getThemenbereich().getId(),
			                                                             c.getThemenbereich().getName()));
			context.putContextInfo("programPerformsPlausiKey", global::java.lang.Boolean.TRUE);
			programCodeGenerator.generate(context, c.getMetaSpezifikation(), scope);
			context.putContextInfo("programPerformsPlausiKey", null);
		}
		
		public override void  visitPLFunktion(MetaPLFunktion b)
		{
			MetaCustomFunktion c = (MetaCustomFunktion) b;
			indentNewLine();
			ProgramCodeGenerator programCodeGenerator = new ProgramCodeGenerator();
			programCodeGenerator.setOutput(@out);
			programCodeGenerator.setIndentLevel(indentLevel());
			// The error context type is 3 when getFunctionType() returns 1 and 4 otherwise. Unlike
			// checks and procedures, functions leave programPerformsPlausiKey unset.
			int type = 4;
			if (c.getFunctionType() == 1)
				type = 3;
			programCodeGenerator.setErrorContext(new ElementMessageContext(type, c.getId(), c.getName(),
			                                                             6, c.getThemenbereich().getId(), c.getThemenbereich().getName()));
			programCodeGenerator.generate(context, c.getMetaSpezifikation(), scope);
		}
	}
}

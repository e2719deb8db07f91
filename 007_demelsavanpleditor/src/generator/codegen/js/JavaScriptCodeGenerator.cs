/*
 * Base visitor that turns meta-model expression elements into JavaScript source text, written
 * through the print and indent methods inherited from AbstractCodeGenerator. Subclasses set a
 * CodegenContext before visiting. Its "contextKey" entry, when non-empty, works as a namespace
 * that prefixes generated names. Numbers, strings, booleans and no-value map to JavaScript
 * literals. Ranges become normArray, Interval and Sequence constructor calls, and dates become
 * getAsDate or getAsDateMask calls. openBlock and closeBlock must be called in pairs to keep the
 * indent level balanced.
 */
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.meta;
using java.lang;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using Iterator = java.util.Iterator;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class JavaScriptCodeGenerator : AbstractCodeGenerator
	{
		public const string CONTEXT_KEY = "contextKey";
		
		protected internal CodegenContext context;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JavaScriptCodeGenerator()
		{
		}
		
		protected internal virtual void  setCodegenContext(CodegenContext b)
		{
			context = b;
		}
		
		/// <summary>
		/// The context must already be set through setCodegenContext, or dereferencing it fails.
		/// The stored value is cast to string, and null and empty both count as no context.
		/// </summary>
		protected internal virtual bool hasContext()
		{
			System.String context = (System.String) this.context.getContextInfo(CONTEXT_KEY);
			if (context != null && context.Length > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// A context of "ab" prints "ab_" after escaping, and null or empty prints nothing. Callers
		/// can therefore put this between a fixed prefix and a name unconditionally.
		/// </summary>
		protected internal virtual void  printContextAsPrefix()
		{
			System.String context = (System.String) this.context.getContextInfo(CONTEXT_KEY);
			if (context != null && context.Length > 0)
			{
				print(StringHelper.getEscapedName(context));
				print("_");
			}
		}
		
		protected internal virtual void  openBlock()
		{
			// The brace is printed at the current level before the increase. closeBlock decreases
			// first, so the closing brace lines up with the opening one.
			indentNewLine();
			@out.print("{");
			increaseIndentLevel();
		}
		
		protected internal virtual void  closeBlock()
		{
			decreaseIndentLevel();
			indentNewLine();
			@out.print("}");
		}
		
		public override void  visitRangeSeries(MetaRangeSeries b)
		{
			print("normArray([");
			Iterator i = b.ranges();
			while (i.hasNext())
			{
				((MetaElement) i.next()).accept(this);
				if (i.hasNext())
				{
					print(", ");
				}
			}
			print("])");
		}
		
		public override void  visitSingleValueRange(MetaSingleValueRange b)
		{
			b.value().accept(this);
		}
		
		public override void  visitInterval(MetaInterval b)
		{
			print("new Interval(");
			b.first().accept(this);
			print(", ");
			b.last().accept(this);
			print(", ");
			// Only types 1 to 4 are written, each as its own number; any other value adds nothing
			// after the last separator.
			switch (b.type())
			{
				
				case 1:  print(1);
					break;
				
				case 2:  print(2);
					break;
				
				case 3:  print(3);
					break;
				
				case 4:  print(4);
					break;
				}
			print(")");
		}

		public override void  visitSequence(MetaSequence b)
		{
			print("new Sequence(");
			b.first().accept(this);
			print(", ");
			b.second().accept(this);
			print(", ");
			b.last().accept(this);
			print(")");
		}
		
		public override void  visitLiteralAccess(MetaLiteralAccess b)
		{
			b.accessedLiteral().accept(this);
		}
		
		public override void  visitNumber(MetaNumber b)
		{
			// Integral values print without a fraction, so 3.0 gives "3" and 2.5 gives "2.5".
			if (b.value().doubleValue() == b.value().longValue())
				print(new StringBuffer().append(b.value().longValue()).toString());
			else
				print(new StringBuffer().append(b.value().doubleValue()).toString());
		}
		
		public override void  visitSignOperator(MetaSignOperator b)
		{
			// Type 2 adds a leading minus; any other type prints the operand unchanged.
			if (b.type() == 2)
			{
				print("-");
			}
			b.operand().accept(this);
		}
		
		public override void  visitString(MetaString b)
		{
			print("\"");
			print(StringHelper.getEscapedStringValue(b.value()));
			print("\"");
		}
		
		public override void  visitDate(MetaDate b)
		{
			print("getAsDate");
			// With a non-empty format F, the output is `getAsDateMask(<spec>, "F")`; otherwise it
			// is `getAsDate(<spec>)`. The format is checked the same way twice so the function
			// name and its extra argument always match.
			if (b.format() != null && b.format().Length > 0)
			{
				print("Mask");
			}
			print("(");
			b.specification().accept(this);
			if (b.format() != null && b.format().Length > 0)
			{
				print(", \"");
				print(b.format());
				print("\"");
			}
			print(")");
		}
		
		public override void  visitBoolean(MetaBoolean b)
		{
			// Any value not equal to Boolean.TRUE, including FALSE, prints "false".
			if (b.value().equals(global::java.lang.Boolean.TRUE))
				print("true");
			else
				print("false");
		}
		
		public override void  visitNoValue(MetaNoValue b)
		{
			print("null");
		}
	}
}

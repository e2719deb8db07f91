/*
 * Emits Java constant declarations for the literal values held by a LiteralManager. generate first
 * visits every value with this generator, writing to its own output. It then creates a fresh
 * LiteralCodeGenerator for each segment, bound to a new writer obtained from the context, and
 * wraps that segment's values in a package declaration, a runtime import and a public class before
 * handing the writer back. Each visit method writes one public static final field for a number or
 * a string, named through literalFor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using global::de.melsavan.pleditor.generator.codegen;
using global::de.melsavan.pleditor.generator.codegen.support;
using global::de.melsavan.pleditor.generator.meta;
using global::java.io;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[Modifiers(Modifiers.Super, true)]
	internal class LiteralCodeGenerator : AbstractCodeGenerator
	{
		/// <summary>
		/// Looks up elem's name in myLiteralManager and keeps only the text after the first '.', so
		/// "Seg.L1" yields "L1" and a name without a dot comes back unchanged. It relies on
		/// generate having set myLiteralManager first.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			99, 142, 172, 141, 105, 132, 
			170
		})]
		private string literalFor(MetaValue elem)
		{
			if (!this.myLiteralManager.literalDefinedFor(elem))
			{
				// The error is reported, and the lookup below still runs afterwards.
				error(elem, "kein Literal fuer diesen Wert definiert");
			}
			string literal = this.myLiteralManager.literalFor(elem);
			int dotIndex = global::java.lang.String.instancehelper_indexOf(literal, 46);
			if (dotIndex >= 0)
			{
				literal = global::java.lang.String.instancehelper_substring(literal, dotIndex + 1);
			}
			return literal;
		}

		[LineNumberTable(new byte[]
		{
			37, 135, 103, 132, 9, 201, 134, 135, 
			136, 104, 144, 159, 7, 103, 104, 109, 
			136, 108, 109, 108, 103, 103, 108, 108, 
			108, 103, 103, 108, 136, 103, 108, 135, 
			133, 11, 236, 69, 103, 103, 140, 140, 
			255, 7, 22, 240, 109, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext context, LiteralManager literalManager)
		{
			// Segment generators get the same manager below, because their visit methods read it
			// through literalFor.
			this.myLiteralManager = literalManager;
			MetaValue[] values = literalManager.values();
			for (int j = 0; j < values.Length; j++)
			{
				// This top-level pass over all values writes to this generator's own output,
				// before any per-segment file is created.
				values[j].accept(this);
			}
			this.indentNewLine();
			for (int segment = 0; segment < literalManager.numOfSegments(); segment++)
			{
				values = literalManager.valuesForSegment(segment);
				string fileName = literalManager.prefixForSegment(segment);
				// Drops the prefix's last character to get the class and file name, so a prefix
				// "Abc." becomes class Abc in "Abc.java".
				fileName = global::java.lang.String.instancehelper_substring(fileName, 0, global::java.lang.String.instancehelper_length(fileName) - 1);
				Writer writer = context.createWriter(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(fileName)).append(".java").toString());
				// Each segment gets its own generator, so its output and indentation are
				// independent of this one's.
				LiteralCodeGenerator segmentGenerator = new LiteralCodeGenerator();
				segmentGenerator.setOutput(writer);
				segmentGenerator.setErrorContext(context.getMessageContext());
				segmentGenerator.myLiteralManager = literalManager;
				segmentGenerator.print("package ");
				segmentGenerator.print(context.getPlausiPackage());
				segmentGenerator.print(";");
				segmentGenerator.indentNewLine();
				segmentGenerator.indentNewLine();
				segmentGenerator.print("import ");
				segmentGenerator.print("de.melsavan.pleditor.generator.runtime.");
				segmentGenerator.print("*;");
				segmentGenerator.indentNewLine();
				segmentGenerator.indentNewLine();
				segmentGenerator.print("public class ");
				segmentGenerator.print(fileName);
				segmentGenerator.indentNewLine();
				segmentGenerator.print("{");
				segmentGenerator.increaseIndentLevel();
				for (int k = 0; k < values.Length; k++)
				{
					values[k].accept(segmentGenerator);
				}
				segmentGenerator.decreaseIndentLevel();
				segmentGenerator.indentNewLine();
				segmentGenerator.print("}");
				// Flushed before the writer is returned to the context under the same file name it
				// was created with.
				segmentGenerator.@out.flush();
				context.destroyWriter(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(fileName)).append(".java").toString(), writer);
			}
			// Runs only after every segment file has been written.
			this.checkForErrors();
		}

		/// <summary>
		/// Writes "public static final NumberValue &lt;name&gt; = new NumberValue(&lt;value&gt;);"
		/// on a new indented line, using the value's toString as the constructor argument.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 65, 134, 112, 114, 112, 118, 114
		})]
		public override void visitNumber(MetaNumber elem)
		{
			this.indentNewLine();
			this.@out.print("public static final NumberValue ");
			this.@out.print(this.literalFor(elem));
			this.@out.print(" = new NumberValue(");
			this.@out.print(elem.value().toString());
			this.@out.print(");");
		}

		/// <summary>
		/// Same shape as visitNumber, but the value is escaped by StringHelper and placed inside
		/// Java string quotes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 82, 134, 112, 114, 112, 118, 114
		})]
		public override void visitString(MetaString elem)
		{
			this.indentNewLine();
			this.@out.print("public static final StringValue ");
			this.@out.print(this.literalFor(elem));
			this.@out.print(" = new StringValue(\"");
			this.@out.print(StringHelper.getEscapedStringValue(elem.value()));
			this.@out.print("\");");
		}

		[LineNumberTable(new byte[] { 21, 232, 56, 231, 74 })]
		public LiteralCodeGenerator()
		{
			// Stays null until generate assigns the manager.
			this.myLiteralManager = null;
		}

		private LiteralManager myLiteralManager;
	}
}

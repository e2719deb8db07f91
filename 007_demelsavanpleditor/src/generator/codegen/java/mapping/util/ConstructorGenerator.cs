/*
 * Writes Java source text for the constructor of a generated mapping class. A subclass implements
 * generate and calls printConstructor first, which writes the constructor header, the super call
 * and a local mappings Hashtable. It then calls printFieldInitialization or structurInitilization
 * for each member. Both of those go through startSegmentIfNecessary, which after MAX_STATEMENTS
 * statements continues output in a new private initSegmentN method. That method receives parent,
 * feldDeskriptor, indices and mappings, so later statements still find those names.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.codegen.mapping;


namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	internal abstract class ConstructorGenerator : de.melsavan.pleditor.generator.codegen.java.JavaCodeGenerator
	{
		public const int MAX_STATEMENTS = 500;

		protected internal string prefix;

		/// <summary>
		/// When true, generated members get this as their parent argument; when false, they get
		/// null. Defaults to true.
		/// </summary>
		protected internal bool parent;

		private string structurePrefix;

		private int statementsGenerated;

		private int segmentNum;

		public abstract void generate(object element, string name);

		public virtual void setNoParent()
		{
			parent = false;
		}

		public virtual void setStructurePrefix(string structurePrefix)
		{
			this.structurePrefix = structurePrefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			90, 144, 103, 142, 102, 127, 16, 134, 
			127, 6, 37, 133, 102, 162, 142
		})]
		private void startSegmentIfNecessary()
		{
			// The counter starts at 0 and calls 1 to 500 only increment it, so the first split
			// comes before the 501st statement; the call that splits resets the counter to 0
			// without counting itself.
			if (statementsGenerated == MAX_STATEMENTS)
			{
				statementsGenerated = 0;
				segmentNum++;
				indent();
                // This call is written into the method being closed, so the constructor chains to
                // initSegment1, initSegment1 chains to initSegment2, and so on.
                @out.println(new StringBuffer("initSegment").append(segmentNum).append("(parent, feldDeskriptor, indices, mappings);").toString());
				closeBlock();
                defineMethod("private", "void", new StringBuffer("initSegment").append(segmentNum).toString(), "FeldDeskriptorInterface parent, FeldDeskriptor feldDeskriptor, int[] indices, Hashtable mappings");
				newLine();
			}
			else
			{
				statementsGenerated++;
			}
		}

		public virtual string getStructurePrefix()
		{
			return structurePrefix;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 158, 232, 70, 103, 107, 103, 231, 
			55
		})]
		public ConstructorGenerator()
		{
			parent = true;
			structurePrefix = "";
			statementsGenerated = 0;
			segmentNum = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 177, 104, 37, 133, 134, 112, 102, 
			112, 102, 112, 102, 112, 102, 102, 112, 
			102, 102, 114
		})]
		protected internal virtual void printConstructor(string enumClassName, string constructorName)
		{
			defineMethod(constructorName, "", enumClassName, "FeldDeskriptorInterface parent, FeldDeskriptor feldDeskriptor, int[] indices");
			indentNewLine();
			@out.print("super(parent,feldDeskriptor,indices);");
			indentNewLine();
			// The generated variable stays empty unless parent is non-null, in which case it is
			// replaced by the descriptor's mappings.
			@out.print("Hashtable mappings=new Hashtable();");
			indentNewLine();
			@out.print("if(parent!=null)");
			indentNewLine();
			@out.print("{");
			increaseIndentLevel();
			indentNewLine();
			@out.print("mappings=feldDeskriptor.getMappings();");
			decreaseIndentLevel();
			indentNewLine();
			@out.println("}");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			13, 134, 102, 136, 134, 108, 108, 102, 
			127, 7, 112, 112, 127, 1, 239, 60, 
			231, 70
		})]
		protected internal virtual void printFieldInitialization(string @class, string field, int length)
		{
			startSegmentIfNecessary();
			string parentKeyWord = "this";
			if (!parent)
			{
				parentKeyWord = "null";
			}
			// The encoded, escaped form becomes the Java identifier, while the raw field string
			// goes into the FeldDeskriptorExt string literals.
			string fieldName = StringHelper.getEscapedName(MappingUtil.encodeName(field));
			string className = StringHelper.getEscapedName(MappingUtil.encodeName(@class));
			indent();
			@out.println(new StringBuffer("this.").append(fieldName).append(" = new ").append(className).append("(").append(parentKeyWord).append(", new FeldDeskriptorExt(mappings, \"").append(field).append("\", feldDeskriptor, ").append(length).append(", null, \"").append(field).append("\"), null);").toString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			40, 166, 102, 108, 102, 136, 166, 118, 
			47, 133, 127, 13, 159, 23, 118, 47, 
			133, 108, 127, 11, 108, 114
		})]
		protected internal virtual void structurInitilization(string structurClass, int numDim, int[] dimSizes)
		{
			startSegmentIfNecessary();
			indent();
			string structurName = StringHelper.getEscapedName(MappingUtil.encodeName(structurClass));
			string parentKeyWord = "this";
			if (!parent)
			{
				parentKeyWord = "null";
			}
			@out.print(new StringBuffer("this.").append(structurName).append("=new TopicArray(new int[]{").toString());
			// Only dimSizes[0] is written, so the array needs at least one element. For dimSizes
			// {4}, numDim 1 and parent set, the output is this.N=new TopicArray(new int[]{4},new
			// PSN(this, new FeldDeskriptorExt(mappings, "raw",feldDeskriptor,1, null, "raw"),
			// null)); where P is the prefix, S the structure prefix and N the escaped name.
			@out.print(new StringBuffer(global::java.lang.String.valueOf(dimSizes[0])).append("},").toString());
			@out.print(new StringBuffer("new ").append(prefix).append(getStructurePrefix()).append(structurName).toString());
			@out.print(new StringBuffer("(").append(parentKeyWord).append(", new FeldDeskriptorExt(mappings, \"").toString());
			@out.print(structurClass);
			@out.print(new StringBuffer("\",feldDeskriptor,").append(numDim).append(", null, \"").toString());
			@out.print(structurClass);
			@out.println("\"), null));");
		}
	}
}

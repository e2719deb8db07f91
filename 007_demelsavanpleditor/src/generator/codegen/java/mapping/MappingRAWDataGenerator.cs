/*
 * Generates one Java source file of raw-data mapping classes for a plausi definition. The
 * constructor derives the class name from the context, and generate opens a writer, writes imports
 * and an open outer class, then walks raw sets and raw fields through the inherited visitor.
 * Visiting a raw set sets a name prefix that its field groups use, visits the set's fields,
 * creates the set's class and then clears the prefix. A shared set of names keeps each set or
 * group class from being generated twice.
 */
namespace de.melsavan.pleditor.generator.codegen.java.mapping
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MappingRAWDataGenerator : global::de.melsavan.pleditor.generator.codegen.java.mapping.util.MappingDataGenerator
	{
		public const string PREFIX = "RAW_";

		private global::de.melsavan.pleditor.generator.codegen.java.CodegenContext contex;

		/// <summary>
		/// Keys of set and group classes already generated. The set is never cleared, so a second
		/// generate call on the same instance skips names it has already seen.
		/// </summary>
		private global::java.util.Set generatedClasses;

		private string className;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 184, 232, 54, 235, 76, 107, 53, 133, 103 })]
		public MappingRAWDataGenerator(global::de.melsavan.pleditor.generator.codegen.java.CodegenContext plausiGenerator) : base()
		{
			this.generatedClasses = new global::java.util.HashSet();
			// For example, a plausi class name whose escaped form is Foo gives RAW_Foo, and
			// generate then writes RAW_Foo.java.
			this.className = new global::java.lang.StringBuffer("RAW_").append(global::de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(plausiGenerator.getPlausiClassName())).toString();
			this.contex = plausiGenerator;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 6, 127, 6, 205, 135, 113, 147, 108, 140, 102, 102, 164, 109, 35, 130 })]
		public virtual void generate(global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawData)
		{
			string str = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.className)).append(".java").toString();
			global::java.io.Writer writer = this.contex.createWriter(str);
			try
			{
				this.setOutput(writer);
				this.createImports(this.contex.getPlausiPackage());
				string className = this.className;
				global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet element = rawData;
				// Opens the outer class extending TopicField without closing it; closeBlock below
				// closes it after the set and field visits.
				this.createClassNotOpen(className, "TopicField", element, false);
				// Raw sets are visited before the top-level raw fields, and each set resets
				// structurePrefix to empty when it is done.
				this.visitElements(rawData.getListOfRawSet());
				this.visitElements(rawData.getListOfRawField());
				this.closeBlock();
				this.flush();
			}
			finally
			{
				// Runs in finally, so the writer is released even if writing the class throws.
				this.contex.destroyWriter(str, writer);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 35, 159, 19, 127, 18, 108, 117, 48, 134, 207 })]
		public override void visitRawFieldGroup(global::de.melsavan.pleditor.generator.meta.generated.MetaRawFieldGroup rawFieldGroup)
		{
			// The dedupe key uses the unescaped group name, while the class name below uses the
			// escaped one. For set A and group G, both are A_G.
			if (!this.generatedClasses.contains(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.structurePrefix)).append(rawFieldGroup.getName()).toString()))
			{
				this.generatedClasses.add(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.structurePrefix)).append(rawFieldGroup.getName()).toString());
				// The group's fields are visited before its own class is created, so classes for
				// groups nested in it are generated first.
				this.visitElements(rawFieldGroup.getListOfRawField());
				string structureClassName = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.structurePrefix)).append(global::de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(rawFieldGroup.getName())).toString();
				this.createClass(rawFieldGroup, structureClassName, "TopicField");
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 52, 147, 114, 108, 127, 6, 108, 109, 171 })]
		public override void visitRawSet(global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet)
		{
			// Sets are tracked by their raw name with no prefix.
			if (!this.generatedClasses.contains(rawSet.getName()))
			{
				this.generatedClasses.add(rawSet.getName());
				string escapedName = global::de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(rawSet.getName());
				// Field groups reached while visiting this set's fields take this prefix. It is
				// cleared after the set's class is created, so groups visited later get no set
				// prefix.
				this.structurePrefix = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(escapedName)).append("_").toString();
				this.visitElements(rawSet.getListOfRawField());
				this.createClass(rawSet, escapedName, "TopicField");
				this.structurePrefix = "";
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(119)]
		protected internal override global::de.melsavan.pleditor.generator.codegen.java.mapping.util.AttributesGenerator attributesGenerator(global::java.io.PrintWriter writer)
		{
			// Supplies the RAW-specific attributes generator, which writes to the given writer.
			return new global::de.melsavan.pleditor.generator.codegen.java.mapping.util.RAWAttributesGenererator(writer);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(127)]
		protected internal override global::de.melsavan.pleditor.generator.codegen.java.mapping.util.ConstructorGenerator constructorGenerator(global::java.io.PrintWriter writer)
		{
			// Supplies the RAW-specific constructor generator for the given writer.
			return new global::de.melsavan.pleditor.generator.codegen.java.mapping.util.RAWConstructorGenerator(writer);
		}

		protected internal override string getPrefix()
		{
			// Same value as the PREFIX constant and the prefix in the constructor's class name.
			return "RAW_";
		}
	}
}

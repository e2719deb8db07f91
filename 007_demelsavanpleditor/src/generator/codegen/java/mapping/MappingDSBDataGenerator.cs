/*
 * Generates one Java mapping class for a DSB object, named "DSB_" plus the escaped plausi class
 * name and extending TopicField. generate opens a writer from the context and writes the imports
 * and class header. It then visits the level-1 custom single fields of the comp list, followed by
 * the record list, and closes the class. visitSatzart sets the shared structurePrefix so that
 * visitEinzelfeld names nested structure classes after their record, then clears it. The
 * overridden factories plug DSB-specific attribute and constructor generators into the base
 * generator.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.codegen.java.mapping.util;

namespace de.melsavan.pleditor.generator.codegen.java.mapping
{
	[Modifiers(Modifiers.Super, true)]
	internal class MappingDSBDataGenerator : MappingDataGenerator
	{
		/// <summary>
		/// Returned by getPrefix and prepended to the class name; for an escaped plausi class name
		/// "Foo" the class is "DSB_Foo" and the file "DSB_Foo.java".
		/// </summary>
		public const string PREFIX = "DSB_";
		private string className;
		/// <summary>
		/// Kept from the constructor so generate can create and release the writer and read the
		/// target package.
		/// </summary>
		private CodegenContext contex;
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static bool assertionsDisabled;
		/// <summary>
		/// Filled lazily by the static initializer, which loads the class by name only if this is
		/// still null.
		/// </summary>
		internal static global::java.lang.Class classLiteral;
		[SpecialName]
		private static CallerID callerId;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void triggerStaticInitializer()
		{
		}
		protected internal override string getPrefix()
		{
			return PREFIX;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			81, 218, 140, 107, 142, 231, 57, 232,
			74
		})]
		protected internal virtual void visitElementsStufe1(global::java.util.Iterator iterator)
		{
			// The null check runs only when assertions are enabled.
			if (!MappingDSBDataGenerator.assertionsDisabled && iterator == null)
			{
				throw new global::java.lang.AssertionError("Iterator ist null");
			}
			while (iterator.hasNext())
			{
				global::de.melsavan.pleditor.generator.meta.MetaElement element = (global::de.melsavan.pleditor.generator.meta.MetaElement) iterator.next();
				// Only MetaCustomEinzelfeld elements with level number 1 are dispatched; all other
				// elements are skipped here, so deeper fields are reached only through
				// visitEinzelfeld.
				if (element is global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld && ((global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld) element).getStufenNr() == 1)
				{
					element.accept(this);
				}
			}
		}
		[LineNumberTable(new byte[] { 159, 135, 101, 191, 58 })]
		static MappingDSBDataGenerator()
		{
			// Initializes the base class before this class's own static state is set up.
			MappingDataGenerator.ensureInitialized();
			global::java.lang.Class type = MappingDSBDataGenerator.classLiteral;
			if (type == null)
			{
				try
				{
					type = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.java.mapping.MappingDSBDataGenerator", MappingDSBDataGenerator.getCallerId());
				}
				catch (global::java.lang.ClassNotFoundException e)
				{
					// A missing class becomes a NoClassDefFoundError carrying the original
					// message.
					throw new global::java.lang.NoClassDefFoundError(e.getMessage());
				}
				MappingDSBDataGenerator.classLiteral = type;
			}
			MappingDSBDataGenerator.assertionsDisabled = !type.desiredAssertionStatus();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 184, 136, 118, 53, 133, 103
		})]
		public MappingDSBDataGenerator(CodegenContext context) : base(context)
		{
			// Computed once here, so generate always writes to the same class and file name.
			this.className = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getPrefix())).append(global::de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(context.getPlausiClassName())).toString();
			this.contex = context;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			6, 127, 6, 205, 103, 145, 147, 113,
			145, 134, 107, 164, 109, 35, 162
		})]
		public virtual void generate(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt)
		{
			string fileName = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(className)).append(".java").toString();
			global::java.io.Writer writer = this.contex.createWriter(fileName);
			// The finally block releases the writer through the context even if writing throws.
			try
			{
				this.setOutput(writer);
				this.createImports(this.contex.getPlausiPackage());
				this.createClassNotOpen(this.className, "TopicField", dsbObjekt, false);
				// Level-1 fields are visited before the records, so their generated code precedes
				// the record classes in the output.
				this.visitElementsStufe1(dsbObjekt.getComps().getCompList());
				this.visitElements(dsbObjekt.getComps().getSatzList());
				this.closeBlock();
				this.@out.flush();
			}
			finally
			{
				this.contex.destroyWriter(fileName, writer);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38, 173, 113, 127, 12, 143
		})]
		public override void visitEinzelfeld(global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld einzelfeld)
		{
			// Only structure-typed fields produce a class. Their children are visited first, so
			// nested classes are emitted before the class that contains them.
			if (global::de.melsavan.pleditor.generator.codegen.support.DSBStructureBuilder.istStrukturTyp(einzelfeld.getTyp()))
			{
				this.visitElements(((global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld) (object) einzelfeld).getCompList());
				// With structurePrefix "Kunde_" and an encoded field name "Adr", the class name is
				// "Kunde_Adr".
				string structureClassName = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(structurePrefix)).append(global::de.melsavan.pleditor.generator.codegen.mapping.MappingUtil.encodeName(einzelfeld.getName())).toString();
				this.createClass(einzelfeld, structureClassName, "TopicField");
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			53, 108, 159, 6, 140, 141, 107
		})]
		public override void visitSatzart(global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart satzart)
		{
			string name = global::de.melsavan.pleditor.generator.codegen.mapping.MappingUtil.encodeName(satzart.getName());
			// For an encoded record name "Kunde" this gives "Kunde_", which visitEinzelfeld
			// prepends to nested structure class names.
			this.structurePrefix = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(name)).append("_").toString();
			this.visitElementsStufe1(satzart.getFelder());
			this.createClass(satzart, name, "TopicField");
			// Clearing the prefix keeps it from leaking into names built after this record.
			this.structurePrefix = "";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(154)]
		protected internal override AttributesGenerator attributesGenerator(global::java.io.PrintWriter writer)
		{
			return new DSBAttributesGenererator(writer);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(166)]
		protected internal override ConstructorGenerator constructorGenerator(global::java.io.PrintWriter writer)
		{
			return new DSBConstructorGenerator(writer);
		}
		internal static CallerID getCallerId()
		{
			if (MappingDSBDataGenerator.callerId == null)
			{
				// Created on first use and cached for later calls.
				MappingDSBDataGenerator.callerId = new MappingDSBDataGenerator.CallerIdImpl();
			}
			return MappingDSBDataGenerator.callerId;
		}
		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

	}

}

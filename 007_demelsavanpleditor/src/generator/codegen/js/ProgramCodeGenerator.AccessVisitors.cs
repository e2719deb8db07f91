/*
 * Four visitors that walk a field, array or structure access and keep the generator's
 * NamespaceHelper in step with it. The enterer and the printer push the name of each field or
 * array access they meet. The printer also lets the generator emit that access and writes a dot
 * after it. The two leavers pop one entry per such access and push nothing. A structure access is
 * split into its structureAccess part and its selectedElement, visited in that order, so a leaver
 * run over the same access tree pops exactly as many names as the enterer or printer pushed before
 * it.
 */
namespace de.melsavan.pleditor.generator.codegen.js
{
	[global::IKVM.Attributes.SourceFileAttribute("ProgramCodeGenerator.java")]
	internal class SubNamespaceEnterer : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		/// <summary>
		/// The generator whose NamespaceHelper is changed; it is set once in the constructor and
		/// never replaced.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final)]
		internal ProgramCodeGenerator generator;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 143, 231, 164, 6})]
		internal SubNamespaceEnterer(ProgramCodeGenerator generator)
		{
			this.generator = generator;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {163, 156, 107, 43, 135})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess access)
		{
			// Pushes the accessed field's name; for example, entering a field Person at the top
			// level makes namespace() return the root namespace followed by .Person.
			ProgramCodeGenerator.getNamespaceHelper(generator).enterSubNamespace(access.accessedField().value());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {163, 165, 107, 43, 135})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess access)
		{
			// Works as for a field access, but pushes the array's name; only that name is read,
			// and nothing else of the access is visited.
			ProgramCodeGenerator.getNamespaceHelper(generator).enterSubNamespace(access.accessedArray().value());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {163, 174, 108, 110})]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			// structureAccess is visited before selectedElement, so its names are pushed first and
			// appear earlier in namespace().
			access.structureAccess().accept(this);
			access.selectedElement().accept(this);
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		static SubNamespaceEnterer()
		{
			// Makes sure the base visitor class is initialised before this class is used.
			de.melsavan.pleditor.generator.meta.AbstractElementVisitor.ensureInitialized();
		}
	}
	[global::IKVM.Attributes.SourceFileAttribute("ProgramCodeGenerator.java")]
	internal class SubNamespaceLeaver : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final)]
		internal ProgramCodeGenerator generator;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 143, 231, 164, 90})]
		internal SubNamespaceLeaver(ProgramCodeGenerator generator)
		{
			this.generator = generator;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {163, 240, 113})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess access)
		{
			// Pops without looking at the name, so only the number of visited accesses has to
			// match the pushes; a pop on an empty namespace stack throws.
			ProgramCodeGenerator.getNamespaceHelper(generator).leaveSubNamespace();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {163, 248, 113})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess access)
		{
			ProgramCodeGenerator.getNamespaceHelper(generator).leaveSubNamespace();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {164, 0, 108, 110})]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			// Traverses in the same order as SubNamespaceEnterer, so every name it pushed gets
			// exactly one pop.
			access.structureAccess().accept(this);
			access.selectedElement().accept(this);
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		static SubNamespaceLeaver()
		{
			de.melsavan.pleditor.generator.meta.AbstractElementVisitor.ensureInitialized();
		}
	}
	[global::IKVM.Attributes.SourceFileAttribute("ProgramCodeGenerator.java")]
	internal class QualifiedAccessPrinter : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final)]
		internal ProgramCodeGenerator generator;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 143, 231, 165, 105})]
		internal QualifiedAccessPrinter(ProgramCodeGenerator generator)
		{
			this.generator = generator;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {164, 255, 108, 107, 43, 133, 114})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess access)
		{
			// The generator handles the access first, while the namespace does not yet contain
			// this field's name; the name is pushed only afterwards.
			access.accept(generator);
			ProgramCodeGenerator.getNamespaceHelper(generator).enterSubNamespace(access.accessedField().value());
			// The dot separates this access from whatever is printed next; the name stays pushed
			// until a QualifiedAccessLeaver pops it.
			generator.print(".");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {165, 10, 108, 107, 43, 133, 114})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess access)
		{
			// Same order as for a field access: print the access, push the array's name, then
			// write the dot.
			access.accept(generator);
			ProgramCodeGenerator.getNamespaceHelper(generator).enterSubNamespace(access.accessedArray().value());
			generator.print(".");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {165, 21, 108, 110})]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			// Each field or array access in the tree is printed and followed by its own dot, in
			// structureAccess-then-selectedElement order.
			access.structureAccess().accept(this);
			access.selectedElement().accept(this);
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		static QualifiedAccessPrinter()
		{
			de.melsavan.pleditor.generator.meta.AbstractElementVisitor.ensureInitialized();
		}
	}
	[global::IKVM.Attributes.SourceFileAttribute("ProgramCodeGenerator.java")]
	internal class QualifiedAccessLeaver : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final)]
		internal ProgramCodeGenerator generator;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 143, 231, 165, 142})]
		internal QualifiedAccessLeaver(ProgramCodeGenerator generator)
		{
			this.generator = generator;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {165, 36, 113})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess access)
		{
			// Pops one name per field access, matching the single push by QualifiedAccessPrinter;
			// its code is the same as SubNamespaceLeaver's.
			ProgramCodeGenerator.getNamespaceHelper(generator).leaveSubNamespace();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {165, 44, 113})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess access)
		{
			ProgramCodeGenerator.getNamespaceHelper(generator).leaveSubNamespace();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {165, 52, 108, 110})]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			access.structureAccess().accept(this);
			access.selectedElement().accept(this);
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		static QualifiedAccessLeaver()
		{
			de.melsavan.pleditor.generator.meta.AbstractElementVisitor.ensureInitialized();
		}
	}
}

/*
 * Flattens a nested structure access into a stack of field and array accesses, then hands them one
 * at a time to a caller-supplied block. Visiting a structure access pushes its selected element
 * and then recurses into its inner access, so the stack holds the parts in visit order.
 * eachElement pops them in reverse and gives the last one popped to a separate callback.
 */
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.support
{
	internal class StructureTraverser : global::de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		internal interface CodeBlock
		{
			void doForStructureElement(global::de.melsavan.pleditor.generator.meta.MetaValueAccess valueAccess);
			
			void doForLastStructureElement(global::de.melsavan.pleditor.generator.meta.MetaValueAccess valueAccess);
		}
		
		private global::de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess;
		
		private global::java.util.Stack traverseStack;
		
		public StructureTraverser(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess0)
		{
			structureAccess = structureAccess0;
			traverseStack = new global::java.util.Stack();
		}
		
		/// <summary>
		/// Example: a structure access selecting field f whose inner access is array a pushes f,
		/// then a; a goes to doForStructureElement and f, popped last, to
		/// doForLastStructureElement. Each call empties the stack it filled.
		/// </summary>
		public virtual void eachElement(CodeBlock codeBlock)
		{
			structureAccess.accept(this);
			while (traverseStack.size() > 1)
			{
				codeBlock.doForStructureElement((global::de.melsavan.pleditor.generator.meta.MetaValueAccess)traverseStack.pop());
			}
			codeBlock.doForLastStructureElement((global::de.melsavan.pleditor.generator.meta.MetaValueAccess)traverseStack.pop());
		}
		
		public override void visitFieldAccess(global::de.melsavan.pleditor.generator.meta.MetaFieldAccess metaFieldAccess0)
		{
			traverseStack.push(metaFieldAccess0);
		}
		
		public override void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess metaArrayAccess0)
		{
			traverseStack.push(metaArrayAccess0);
		}
		
		public override void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess metaStructureAccess0)
		{
			metaStructureAccess0.selectedElement().accept(this);
			metaStructureAccess0.structureAccess().accept(this);
		}
	}
}

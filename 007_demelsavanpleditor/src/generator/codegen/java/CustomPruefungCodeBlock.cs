/*
 * Adapts the generator to the PruefungIterator.CodeBlock callback: each visited custom check and
 * its parent topic area are passed to createCustomPruefung on the owning
 * PlausiFehlerFactoryGenerator.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	
	internal class CustomPruefungCodeBlock : Object, PruefungIterator.CodeBlock
	{
	    /// <summary>
	    /// The same set goes to every createCustomPruefung call made through this instance, so
	    /// anything recorded in it carries over from one check to the next.
	    /// </summary>
	    private global::java.util.HashSet definedKeys;
        internal PlausiFehlerFactoryGenerator enclosingInstance;
		internal CustomPruefungCodeBlock(PlausiFehlerFactoryGenerator enclosingInstance)
		{
	        this.enclosingInstance = enclosingInstance;
            definedKeys = new global::java.util.HashSet();
		}
		
		public virtual void doForPruefung(MetaCustomPruefung pruefung, MetaCustomThemenbereich parent)
		{
			enclosingInstance.createCustomPruefung(pruefung, parent, definedKeys);
		}
	}
}

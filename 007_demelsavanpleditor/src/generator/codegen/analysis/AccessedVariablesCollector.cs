/*
 * Appends the value of every field access and array access met during a traversal to a list
 * supplied by the caller, in visit order and keeping duplicates. Index expressions of array
 * accesses are handed to the shared resolver rather than being visited by this collector.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	internal class AccessedVariablesCollector : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		internal global::de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver resolver;
		
		private global::java.util.List accessedVariables;
		
		internal AccessedVariablesCollector(global::de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver resolver, global::java.util.List accessedVariables) 
		{
			this.resolver = resolver;
			this.accessedVariables = accessedVariables;
		}
		
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess element) 
		{
			this.accessedVariables.add(element.accessedField().value());
		}
		
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess element) 
		{
			// Indices go to the resolver before the array's own value is appended, so anything the
			// resolver records for them comes first.
			global::de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver.visitElementsOf(this.resolver, element.indices());
			this.accessedVariables.add(element.accessedArray().value());
		}
	}
}

using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Walks a rule set and has the facade check every program semantically: the programs of a
	/// topic area in that area's scope (looked up by name in the table the scope builder filled),
	/// those of a characteristic in a fresh child scope of the rule set's scope.
	/// </summary>
	internal class PlausiSemanticVisitor : Traverser
	{
		private DokugenFacade facade;
		private Scope parentScope;
		private global::java.util.Hashtable themenbereichScopes;
		private Scope prgScope;

		internal PlausiSemanticVisitor(DokugenFacade facade, Scope parentScope, global::java.util.Hashtable themenbereichScopes)
		{
			this.facade = facade;
			this.parentScope = parentScope;
			this.themenbereichScopes = themenbereichScopes;
		}

		public override void visitThemenbereich(MetaThemenbereich obj)
		{
			prgScope = (Scope)themenbereichScopes.get(obj.getName());
			base.visitThemenbereich(obj);
		}

		public override void visitMerkmal(MetaMerkmal obj)
		{
			prgScope = new ScopeImpl(parentScope);
			base.visitMerkmal(obj);
		}

		public override void visitProgram(MetaProgram program)
		{
			facade.semanticCheck(program, prgScope);
		}
	}
}

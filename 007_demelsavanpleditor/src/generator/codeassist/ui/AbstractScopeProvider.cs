namespace de.melsavan.pleditor.generator.codeassist.ui
{
	using SymbolDescriptor = de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor;

	/// <summary>
	/// A scope provider that offers no custom proposals and opens no elements; subclasses give
	/// the scope and its type.
	/// </summary>
	internal abstract class AbstractScopeProvider : global::java.lang.Object, ScopeProvider
	{
		public abstract de.melsavan.pleditor.generator.codegen.support.ScopeImpl getScope();

		public abstract int getScopeType();

		public virtual CustomSyntaxElement[] getCustomChoices() => new CustomSyntaxElement[0];

		public virtual bool handleCustomChoice(CustomSyntaxElement choice) => false;

		public virtual bool canOpenElement(SymbolDescriptor symbol) => false;

		public virtual void openElement(SymbolDescriptor symbol)
		{
		}
	}
}

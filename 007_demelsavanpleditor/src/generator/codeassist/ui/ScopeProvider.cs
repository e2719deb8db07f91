/*
 * Contract for a code-assist source: a scope with an integer scope type, a set of custom choice
 * elements with their handling, and opening of symbols.
 */
using de.melsavan.pleditor.generator.codegen.support;using global::java.lang;namespace de.melsavan.pleditor.generator.codeassist.ui{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface ScopeProvider
{
    ScopeImpl getScope();
    int getScopeType();
    CustomSyntaxElement[] getCustomChoices();
    bool handleCustomChoice(CustomSyntaxElement choice);
    /// <summary>
    /// Paired with openElement below, and both take the same SymbolDescriptor.
    /// </summary>
    bool canOpenElement(SymbolDescriptor symbol);
    void openElement(SymbolDescriptor symbol);
}
}

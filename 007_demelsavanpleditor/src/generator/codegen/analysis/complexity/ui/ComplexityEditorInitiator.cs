/*
 * Capabilities a complexity editor can query: whether frequencies may be edited or loaded, and
 * whether a MetaElement can be opened.
 */
using de.melsavan.pleditor.generator.meta;namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface ComplexityEditorInitiator
{
    bool isFrequencyEditable();
    bool isFrequencyLoadable();
    /// <summary>
    /// A global switch for opening, separate from the per-element check in canOpenElement.
    /// </summary>
    bool isOpenElementSupported();
    bool canOpenElement(MetaElement element);
    void openElement(MetaElement element);
}
}

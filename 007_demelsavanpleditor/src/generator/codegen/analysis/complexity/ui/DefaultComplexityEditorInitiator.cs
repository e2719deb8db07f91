/*
 * Supplies a fixed default for ComplexityEditorInitiator: opening elements is reported as
 * unsupported, so no element is ever openable and the open request is ignored, while frequencies
 * are editable but not loadable.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using global::de.melsavan.pleditor.generator.meta;
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
    [ModifiersAttribute(Modifiers.Super, true)]
    internal class DefaultComplexityEditorInitiator : global::java.lang.Object, ComplexityEditorInitiator
    {
        [LineNumberTable(new byte[] { 159, 170, 136 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public DefaultComplexityEditorInitiator()
        {
        }

public virtual bool isOpenElementSupported()
        {
            return false;
        }

public virtual bool canOpenElement(MetaElement paramMetaElement)
        {
            return false;
        }

/// <summary>
/// Does nothing; canOpenElement returns false for every element, so callers that check it first
/// never reach here.
/// </summary>
public virtual void openElement(MetaElement paramMetaElement)
        {
        }

public virtual bool isFrequencyEditable()
        {
            return true;
        }

public virtual bool isFrequencyLoadable()
        {
            return false;
        }
    }
}

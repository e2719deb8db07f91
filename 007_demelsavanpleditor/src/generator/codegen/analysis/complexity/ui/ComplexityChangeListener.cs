/*
 * A callback with no arguments, so a listener gets no details through the call, only the signal
 * that complexity changed.
 */
using System;namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface ComplexityChangeListener
{
    void complexityChanged();
}
}

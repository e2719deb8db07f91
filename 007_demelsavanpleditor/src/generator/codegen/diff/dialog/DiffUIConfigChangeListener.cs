/*
 * Receives three kinds of change to the diff view: a sorting flag, a hiding flag, or a whole
 * DiffConfig.
 */
using System;namespace de.melsavan.pleditor.generator.codegen.diff.dialog{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface DiffUIConfigChangeListener
{
    void sortingChanged(bool sorted);
    void hidingChanged(bool hidden);
    /// <summary>
    /// Hands over the full config, unlike the two flag callbacks.
    /// </summary>
    void diffConfigChanged(DiffConfig config);
}
}

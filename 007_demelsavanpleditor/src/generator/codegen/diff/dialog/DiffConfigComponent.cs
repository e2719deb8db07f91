/*
 * Lets a part of the diff dialog move its data to and from a DiffConfig, report whether that data
 * changed, and be switched on or off.
 */
using de.melsavan.pleditor.generator.codegen.diff.dialog;using global::java.lang;namespace de.melsavan.pleditor.generator.codegen.diff.dialog{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface DiffConfigComponent
{
    void setDataToDiffConfig(DiffConfig config);
    void setDataFromDiffConfig(DiffConfig config);
    bool isDataChanged();
    void setEnabled(bool enabled);
}
}

/*
 * Contract that maps a MetaMerkmal to an integer SQL type and a varchar size, supplies three sets
 * of DataField entries, and picks the MetaCustomThemenbereich to use for data-structure generation
 * from a given one.
 */
using de.melsavan.pleditor.generator.meta;using de.melsavan.pleditor.generator.meta.generated;namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.deleted{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
internal interface DatastructureGeneratorIfc
{
    int getSqlType(MetaMerkmal merkmal);
    /// <summary>
    /// Relations get a single SQL type with no MetaMerkmal argument, unlike getSqlType above.
    /// </summary>
    int getSqlTypeForRelation();
    int getVarcharSize(MetaMerkmal merkmal);
    DataField[] getInitialDataFields();
    DataField[] getAdditionalDataFields();
    DataField[] getAdditionalMainDataFields();
    MetaCustomThemenbereich getThemenbereichForDatastructureGeneration(MetaCustomThemenbereich themenbereich);
}
}

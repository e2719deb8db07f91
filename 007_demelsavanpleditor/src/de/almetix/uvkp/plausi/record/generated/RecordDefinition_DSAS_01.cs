using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.almetix.uvkp.plausi.@record.generated
{
  public class RecordDefinition_DSAS_01 : RecordDefinition
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 157, 136, 118, 118, 119, 119, 118, 118, 118, 119, 118, 118, 118, 119, 118, 118, 119, 119, 118, 119, 118, 119, 119, 119, 118, 118, 118, 119, 119, 118, 118, 102, 107, 107, 122, 118, 118, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 119, 105})]
    public RecordDefinition_DSAS_01()
    {
      addFieldDefinition(new SingleFieldDefinition("KE", SingleFieldDefinition.FieldType.ALPHANUMERIC, 4));
      addFieldDefinition(new SingleFieldDefinition("VF", SingleFieldDefinition.FieldType.ALPHANUMERIC, 5));
      addFieldDefinition(new SingleFieldDefinition("ABSN", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("EPNR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("VERNRAS", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("NEVERNR", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("VERNRDSAS", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("ED", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("MMFU", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("FEKZ", SingleFieldDefinition.FieldType.NUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("FEAN", SingleFieldDefinition.FieldType.NUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("RESERVE1", SingleFieldDefinition.FieldType.ALPHANUMERIC, 100));
      addFieldDefinition(new SingleFieldDefinition("PRODID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 7));
      addFieldDefinition(new SingleFieldDefinition("MODID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 8));
      addFieldDefinition(new SingleFieldDefinition("DSID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 32));
      addFieldDefinition(new SingleFieldDefinition("VOID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 32));
      addFieldDefinition(new SingleFieldDefinition("KENNZST", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("RESERVE2", SingleFieldDefinition.FieldType.ALPHANUMERIC, 32));
      addFieldDefinition(new SingleFieldDefinition("MMUEB", SingleFieldDefinition.FieldType.NUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("RESERVE3", SingleFieldDefinition.FieldType.ALPHANUMERIC, 100));
      addFieldDefinition(new SingleFieldDefinition("BBNRUV", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("MNR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("PIN", SingleFieldDefinition.FieldType.NUMERIC, 5));
      addFieldDefinition(new SingleFieldDefinition("LFDNR", SingleFieldDefinition.FieldType.NUMERIC, 3));
      addFieldDefinition(new SingleFieldDefinition("MJAHR", SingleFieldDefinition.FieldType.NUMERIC, 4));
      addFieldDefinition(new SingleFieldDefinition("BBNRLB", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("BBNRAS", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("MMDBAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("AFGRUND", SingleFieldDefinition.FieldType.ALPHANUMERIC, 4));
      StructureFieldDefinition structureFieldDefinition = new StructureFieldDefinition();
      structureFieldDefinition.setName("AN");
      structureFieldDefinition.setCounterFieldName("");
      structureFieldDefinition.setExistenceCondition(new FieldCondition("MMDBAP", FieldCondition.CompareOperator.EQUALS, "J"));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("KE", SingleFieldDefinition.FieldType.ALPHANUMERIC, 4));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("ANRAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("NAMEAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("TELAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("FAXAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("EMAILAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 70));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("NAME1", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("NAME2", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("NAME3", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("PLZ", SingleFieldDefinition.FieldType.ALPHANUMERIC, 10));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("ORT", SingleFieldDefinition.FieldType.ALPHANUMERIC, 34));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("STR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 33));
      structureFieldDefinition.addFieldDefinition(new SingleFieldDefinition("NR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 9));
      addFieldDefinition(structureFieldDefinition);
    }

    [LineNumberTable(84)]
    public override string getType() => "DSAS_01";
  }
}

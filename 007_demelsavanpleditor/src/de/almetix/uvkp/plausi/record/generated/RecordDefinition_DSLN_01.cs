using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.almetix.uvkp.plausi.@record.generated
{
  /// <summary>
  /// Layout of the DSLN record, version 01, as PlausiPerformer reads it: the fields of DSAS_01 up
  /// to BBNRAS with the version VERNRLN at 39, 20 reserved characters so that MMDBAP is the 479th
  /// character, the number of UV blocks (ANZUV) and the blocks, then the contact person block AN
  /// when MMDBAP is "J".
  /// </summary>
  public class RecordDefinition_DSLN_01 : RecordDefinition
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RecordDefinition_DSLN_01()
    {
      addFieldDefinition(new SingleFieldDefinition("KE", SingleFieldDefinition.FieldType.ALPHANUMERIC, 4));
      addFieldDefinition(new SingleFieldDefinition("VF", SingleFieldDefinition.FieldType.ALPHANUMERIC, 5));
      addFieldDefinition(new SingleFieldDefinition("ABSN", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("EPNR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("VERNRLN", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("NEVERNR", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("VERNRDSLN", SingleFieldDefinition.FieldType.NUMERIC, 2));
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
      addFieldDefinition(new SingleFieldDefinition("RESERVE4", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("MMDBAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("ANZUV", SingleFieldDefinition.FieldType.NUMERIC, 2));
      StructureFieldDefinition uv = new StructureFieldDefinition();
      uv.setName("UV");
      uv.setCounterFieldName("ANZUV");
      uv.addFieldDefinition(new SingleFieldDefinition("UVTR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      uv.addFieldDefinition(new SingleFieldDefinition("DATUM", SingleFieldDefinition.FieldType.NUMERIC, 8));
      uv.addFieldDefinition(new SingleFieldDefinition("BETRAG", SingleFieldDefinition.FieldType.NUMERIC, 15));
      uv.addFieldDefinition(new SingleFieldDefinition("ENTGELT", SingleFieldDefinition.FieldType.NUMERIC, 15));
      uv.addFieldDefinition(new SingleFieldDefinition("STUNDEN", SingleFieldDefinition.FieldType.NUMERIC, 6));
      addFieldDefinition(uv);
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

    public override string getType() => "DSLN_01";
  }
}

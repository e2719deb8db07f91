using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.almetix.uvkp.plausi.@record.generated
{
  public class RecordDefinition_DSKO_04 : RecordDefinition
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 157, 136, 118, 118, 119, 119, 118, 119, 118, 118, 119, 118, 118, 119, 119, 119, 119, 119, 119, 119, 118, 119, 119, 119, 119, 120})]
    public RecordDefinition_DSKO_04()
    {
      addFieldDefinition(new SingleFieldDefinition("KE", SingleFieldDefinition.FieldType.ALPHANUMERIC, 4));
      addFieldDefinition(new SingleFieldDefinition("VF", SingleFieldDefinition.FieldType.ALPHANUMERIC, 5));
      addFieldDefinition(new SingleFieldDefinition("ABSN", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("EPNR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("VERNR", SingleFieldDefinition.FieldType.NUMERIC, 2));
      addFieldDefinition(new SingleFieldDefinition("ED", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("FEKZ", SingleFieldDefinition.FieldType.NUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("FEAN", SingleFieldDefinition.FieldType.NUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("ABSNER", SingleFieldDefinition.FieldType.ALPHANUMERIC, 15));
      addFieldDefinition(new SingleFieldDefinition("PRODID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 7));
      addFieldDefinition(new SingleFieldDefinition("MODID", SingleFieldDefinition.FieldType.ALPHANUMERIC, 8));
      addFieldDefinition(new SingleFieldDefinition("NAME1", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      addFieldDefinition(new SingleFieldDefinition("NAME2", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      addFieldDefinition(new SingleFieldDefinition("NAME3", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      addFieldDefinition(new SingleFieldDefinition("PLZ", SingleFieldDefinition.FieldType.ALPHANUMERIC, 10));
      addFieldDefinition(new SingleFieldDefinition("ORT", SingleFieldDefinition.FieldType.ALPHANUMERIC, 34));
      addFieldDefinition(new SingleFieldDefinition("STR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 33));
      addFieldDefinition(new SingleFieldDefinition("NR", SingleFieldDefinition.FieldType.ALPHANUMERIC, 9));
      addFieldDefinition(new SingleFieldDefinition("ANRAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 1));
      addFieldDefinition(new SingleFieldDefinition("NAMEAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 30));
      addFieldDefinition(new SingleFieldDefinition("TELAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("FAXAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 20));
      addFieldDefinition(new SingleFieldDefinition("EMAILAP", SingleFieldDefinition.FieldType.ALPHANUMERIC, 70));
      addFieldDefinition(new SingleFieldDefinition("RESERVE", SingleFieldDefinition.FieldType.ALPHANUMERIC, 5));
    }

    [LineNumberTable(71)]
    public override string getType() => "DSKO_04";
  }
}

using Quanedex.Common.Database;

namespace Eve.DB.Fixes
{
  /// <summary>
  /// Update of the start: acknowledgements of Eve's first version into the current form. The
  /// database that the update scripts create holds no acknowledgements of the first version, so
  /// there is nothing to convert and the update only records that it ran.
  /// </summary>
  public class ConvertEveAcknowledgeV1 : DbUpdateBase
  {
    public override string UpdateId => "ConvertEveAcknowledgeV1";

    public override string Description => "Übernahme der Quittungen der ersten Version.";

    public override void Execute()
    {
      IsUpdateApplied = true;
    }
  }
}

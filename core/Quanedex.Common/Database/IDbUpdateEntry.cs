namespace Quanedex.Common.Database
{
  /// <summary>One step of the database update: a SQL script or an update written in code.</summary>
  public interface IDbUpdateEntry
  {
    string UpdateId { get; }

    string Description { get; }

    bool IsUpdateApplied { get; }

    void Execute();
  }
}

using Quanedex.Common.Database.Conditions;

namespace Quanedex.Common.Database
{
  /// <summary>A repair of data, applied when its condition on the versions holds.</summary>
  public interface IDbFixEntry
  {
    string Description { get; }

    bool IsRequired(DbFixConditionData data);

    void Apply();
  }
}

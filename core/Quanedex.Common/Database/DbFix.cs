using System.Collections.Generic;
using System.Linq;
using Quanedex.Common.Database.Conditions;

namespace Quanedex.Common.Database
{
  /// <summary>The data fixes, applied in their order.</summary>
  public class DbFix
  {
    readonly List<IDbFixEntry> _entries;

    public DbFix(IEnumerable<IDbFixEntry> entries)
    {
      _entries = entries.ToList();
    }

    /// <summary>Applies each fix whose condition holds for the data; answers the fixes applied.</summary>
    public IList<IDbFixEntry> ApplyFixes(DbFixConditionData data)
    {
      var applied = _entries.Where(x => x.IsRequired(data)).ToList();
      foreach (var entry in applied)
        entry.Apply();
      return applied;
    }
  }
}

namespace Quanedex.ProCommon.DataSources
{
  /// <summary>
  /// One sort key of a grid data source: the member, its index among the element type's members, and the direction.
  /// </summary>
  public class CProGridNetSourceSortInfo
  {
    readonly CGXNetMemberInfo _member;
    readonly int _memberIndex;
    readonly bool _ascending;

    public CProGridNetSourceSortInfo(CGXNetMemberInfo member, int memberIndex, bool ascending)
    {
      _member = member;
      _memberIndex = memberIndex;
      _ascending = ascending;
    }

    public CGXNetMemberInfo GetMember()
    {
      return _member;
    }

    public int GetMemberIndex()
    {
      return _memberIndex;
    }

    public bool IsAscending()
    {
      return _ascending;
    }
  }
}

using System;

namespace Quanedex.ProCommon.DataSources
{
  /// <summary>
  /// A member (property or field) of a grid list's element type: the column that shows it.
  /// </summary>
  public class CGXNetMemberInfo
  {
    public CGXNetMemberInfo(string name, Type memberType)
    {
      Name = name;
      MemberType = memberType;
    }

    public string Name { get; private set; }

    public Type MemberType { get; private set; }
  }
}

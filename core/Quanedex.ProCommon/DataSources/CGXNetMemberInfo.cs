using System;
using System.Reflection;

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

    /// <summary>The member's type, with Nullable&lt;T&gt; taken down to T.</summary>
    public Type NonNullableMemberType => Nullable.GetUnderlyingType(MemberType) ?? MemberType;

    static MemberInfo Member(object element, string name) => element.GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance)[0];

    public object GetValue(object element)
    {
      var member = Member(element, Name);
      return member is PropertyInfo property ? property.GetValue(element, null) : ((FieldInfo)member).GetValue(element);
    }

    /// <summary>Values from the grid (VARIANTs) come in their own type: they are converted to the member's; null and DBNull clear it.</summary>
    public void SetValue(object element, object value)
    {
      if (value == null || value is DBNull)
      {
        value = MemberType.IsValueType && Nullable.GetUnderlyingType(MemberType) == null ? Activator.CreateInstance(MemberType) : null;
      }
      else if (!MemberType.IsInstanceOfType(value))
      {
        value = NonNullableMemberType.IsEnum ? Enum.ToObject(NonNullableMemberType, value) : Convert.ChangeType(value, NonNullableMemberType);
      }
      var member = Member(element, Name);
      if (member is PropertyInfo property)
      {
        property.SetValue(element, value, null);
      }
      else
      {
        ((FieldInfo)member).SetValue(element, value);
      }
    }
  }
}

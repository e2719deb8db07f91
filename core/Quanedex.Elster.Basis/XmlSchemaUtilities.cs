using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Quanedex.Elster.Basis
{
  public static class XmlSchemaUtilities
  {
    /// <summary>
    /// Returns the member of the schema enum <typeparamref name="T"/> whose XML name (its <see cref="XmlEnumAttribute"/>,
    /// else its own name) is <paramref name="value"/>; an empty value gives the default member.
    /// </summary>
    /// <exception cref="ArgumentException">if no member has that XML name</exception>
    public static T GetXmlEnumValue<T>(string value) where T : struct
    {
      if (string.IsNullOrEmpty(value))
      {
        return default(T);
      }

      foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
      {
        var xmlEnum = field.GetCustomAttribute<XmlEnumAttribute>();
        if ((xmlEnum?.Name ?? field.Name) == value)
        {
          return (T)field.GetValue(null);
        }
      }

      throw new ArgumentException($"'{value}' ist kein Wert von {typeof(T).Name}.", nameof(value));
    }
  }
}

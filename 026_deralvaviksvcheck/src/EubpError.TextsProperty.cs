/*
 * Exposes the class's Messages array as a static property whose getter is hidden from Java code.
 */
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
  public partial class EubpError : java.lang.Object
  {
    /// <summary>
    /// Java code sees this property as a public static final member.
    /// </summary>
    [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
    public static string[] m_strPfdSvchkEubpError
    {
      [HideFromJava]
      get
      {
        return Messages;
      }
    }
  }
}

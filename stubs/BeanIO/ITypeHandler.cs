// Stand-in for BeanIO (not served): a converter between a field's text and a property type the reader does not know.
namespace BeanIO
{
  public interface ITypeHandler
  {
    object Parse(string text, string format);
  }
}

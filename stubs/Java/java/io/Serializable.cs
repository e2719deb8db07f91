// Stand-in for java.io.Serializable (Java class library). IKVM makes it a ghost interface whose .NET
// form is the nested __Interface that classes implement.
namespace java.io
{
	public static class Serializable
	{
		public interface __Interface
		{
		}
	}
}

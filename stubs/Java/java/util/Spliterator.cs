// Stand-in for java.util.Spliterator (Java class library): only the type is named by the parts.
namespace java.util
{
	public interface Spliterator
	{
		bool tryAdvance(java.util.function.Consumer action);
	}
}

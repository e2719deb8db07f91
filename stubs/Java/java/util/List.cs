// Stand-in for java.util.List (Java class library).
namespace java.util
{
	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		void add(int index, object element);

		object remove(int index);

		int indexOf(object o);

		int lastIndexOf(object o);

		bool addAll(int index, Collection c);

		List subList(int fromIndex, int toIndex);

		bool equals(object o);

		int hashCode();

		/// <summary>
		/// Java's List leaves listIterator() abstract; here every List gets this.
		/// </summary>
		ListIterator listIterator() => new IndexListIterator(this);
	}
}

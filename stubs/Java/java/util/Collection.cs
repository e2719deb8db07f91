// Stand-in for java.util.Collection (Java class library), raw as IKVM erases generics.
namespace java.util
{
	public interface Collection : java.lang.Iterable
	{
		int size();

		bool isEmpty();

		bool contains(object o);

		object[] toArray();

		object[] toArray(object[] a);

		bool add(object o);

		bool remove(object o);

		bool containsAll(Collection c);

		bool addAll(Collection c);

		bool removeAll(Collection c);

		bool retainAll(Collection c);

		void clear();
	}
}

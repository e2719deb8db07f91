// Stand-in for java.util.Map (Java class library), with its nested Entry.
namespace java.util
{
	public interface Map
	{
		int size();

		bool isEmpty();

		object get(object key);

		object put(object key, object value);

		object remove(object key);

		bool containsKey(object key);

		bool containsValue(object value);

		void putAll(Map m);

		void clear();

		Set keySet();

		Collection values();

		Set entrySet();

		public interface Entry
		{
			object getKey();

			object getValue();

			object setValue(object value);
		}
	}
}

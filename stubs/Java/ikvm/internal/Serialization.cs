// Stand-in for ikvm.internal.Serialization (IKVM runtime, not served): bridges .NET serialization to
// Java's; Java-serializable classes call it from their ISerializable members. The object's fields are
// written and read by name.
using System.Reflection;
using System.Runtime.Serialization;

namespace ikvm.@internal
{
	public static class Serialization
	{
		private const BindingFlags instanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		public static void writeObject(object obj, SerializationInfo info)
		{
			for (global::System.Type t = obj.GetType(); t != null && t != typeof(java.lang.Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(instanceFields))
				{
					if (!f.IsNotSerialized)
					{
						info.AddValue(t.FullName + "." + f.Name, f.GetValue(obj), f.FieldType);
					}
				}
			}
		}

		public static void readObject(object obj, SerializationInfo info)
		{
			for (global::System.Type t = obj.GetType(); t != null && t != typeof(java.lang.Object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(instanceFields))
				{
					if (!f.IsNotSerialized)
					{
						f.SetValue(obj, info.GetValue(t.FullName + "." + f.Name, f.FieldType));
					}
				}
			}
		}
	}
}

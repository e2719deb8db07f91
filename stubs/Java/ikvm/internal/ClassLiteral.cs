// Stand-in for ikvm.internal.ClassLiteral (IKVM runtime, not served): the Java class object of T.
namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value => java.lang.Class.of(typeof(T));
	}
}

// Stand-in for ikvm.runtime.Util (IKVM runtime, not served): class objects from .NET type handles
// and the Java form of a .NET exception.
namespace ikvm.runtime
{
	public static class Util
	{
		public static java.lang.Class getClassFromTypeHandle(global::System.RuntimeTypeHandle handle)
		{
			return java.lang.Class.of(global::System.Type.GetTypeFromHandle(handle));
		}

		public static java.lang.Class getClassFromObject(object o)
		{
			return java.lang.Object.instancehelper_getClass(o);
		}

		public static java.lang.Throwable mapException(global::System.Exception x)
		{
			return IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Throwable>(x, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
		}
	}
}

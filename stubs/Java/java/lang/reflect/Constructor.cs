// Stand-in for java.lang.reflect.Constructor (IKVM is not served): a .NET ConstructorInfo.
using System.Reflection;

namespace java.lang.reflect
{
    public sealed class Constructor : global::java.lang.Object
    {
        private readonly ConstructorInfo ctor;

        internal Constructor(ConstructorInfo ctor) { this.ctor = ctor; }

        public object newInstance(object[] args, global::ikvm.@internal.CallerID callerId) => newInstance(args);

        public object newInstance(params object[] args)
        {
            try
            {
                // Wrong arguments raise .NET's exceptions, not Java's IllegalArgumentException.
                return ctor.Invoke(args);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(global::ikvm.runtime.Util.mapException(e.InnerException));
            }
        }
    }
}

// Stand-in for java.lang.reflect.Method (IKVM is not served): a .NET MethodInfo; invoke unwraps the target's exception
// into InvocationTargetException as Java does.
using System.Reflection;

namespace java.lang.reflect
{
    public sealed class Method : global::java.lang.Object
    {
        private readonly MethodInfo method;

        internal Method(MethodInfo method) { this.method = method; }

        public string getName() => method.Name;
        public global::java.lang.Class getReturnType() => global::java.lang.Class.of(method.ReturnType);
        public global::java.lang.Class getDeclaringClass() => global::java.lang.Class.of(method.DeclaringType);
        /// <summary>
        /// Does nothing, and invoke never checks access, where Java throws IllegalAccessException
        /// for an inaccessible method unless this is set true.
        /// </summary>
        public void setAccessible(bool flag) { }
        public global::java.lang.Class[] getParameterTypes() => global::System.Array.ConvertAll(method.GetParameters(), p => global::java.lang.Class.of(p.ParameterType));
        public object invoke(object obj, object[] args, global::ikvm.@internal.CallerID callerId) => invoke(obj, args);

        public object invoke(object obj, params object[] args)
        {
            try
            {
                return method.Invoke(obj, args);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(global::ikvm.runtime.Util.mapException(e.InnerException));
            }
        }
    }
}

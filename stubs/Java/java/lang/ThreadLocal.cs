// Stand-in for java.lang.ThreadLocal (IKVM is not served): a per-thread value with initialValue().
namespace java.lang
{
    public class ThreadLocal : Object
    {
        private readonly global::System.Threading.ThreadLocal<object> local;

        public ThreadLocal() { local = new global::System.Threading.ThreadLocal<object>(() => initialValue()); }

        protected virtual object initialValue() => null;
        public virtual object get() => local.Value;
        public virtual void set(object value) { local.Value = value; }
        public virtual void remove() { local.Value = initialValue(); }
    }
}

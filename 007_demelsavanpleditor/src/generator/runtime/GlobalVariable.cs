/*
 * A variable that holds no value itself and acts as its own key into the runtime context's global
 * value store. get and set read and write under this instance, and copy creates a new key seeded
 * with the current value.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Super, true)]
    internal class GlobalVariable: java.lang.Object, Variable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(64)]
        public virtual Value get(PlausiRuntimeContext b)
        {
            return b.getGlobalValue(this);
        }

        [LineNumberTable(new byte[] {
            159, 185, 136
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GlobalVariable()
        {
        }

        [LineNumberTable(new byte[] {
            3, 139, 138
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void set(PlausiRuntimeContext b, Value c)
        {
            // Null and NilValue are ignored, so assigning them leaves any previously stored global
            // value in place.
            if (c != null && c != NilValue.instance())
            {
                b.setGlobalValue(this, c);
            }
        }
        
        [LineNumberTable(72)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string toString(PlausiRuntimeContext b)
        {
            // Delegates to the stored value's toString, which for Value subclasses is asString and
            // may throw ValueConversionException.
            return get(b).toString();
        }
        
        [LineNumberTable(new byte[] {
            30, 102, 142
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Variable copy(PlausiRuntimeContext b)
        {
            // The copy is a distinct key in the same context's store, so later sets on either
            // variable do not affect the other.
            GlobalVariable variable = new GlobalVariable();
            variable.set(b, get(b));
            return variable;
        }
    }
}

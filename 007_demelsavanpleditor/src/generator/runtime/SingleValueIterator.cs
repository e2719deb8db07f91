/*
 * Iterates over exactly one Value for both PlausiRuntimeIterator and java.util.Iterator callers. A
 * single flag records whether next has handed out the value: hasNext is true until then, and any
 * later next throws NoSuchElementException. duplicate starts a fresh iterator over the same value,
 * removal and restrictions are unsupported, and lastVariable is always null.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime {
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.ImplementsAttribute(
         new string[]
         {
             "de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator"
         }
     )]
    internal class SingleValueIterator : java.lang.Object, PlausiRuntimeIterator, java.util.Iterator {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      11, 232, 53, 231, 77, 103
                                                  })]
        public SingleValueIterator(
                Value myValue
            ) {
                // A null value is accepted and still counts as the one element, so hasNext is true
                // and next returns null once.
                this.myValue        = myValue;
                this.gotNextElement = false;
            }

        private Value   myValue        = null;
        private bool    gotNextElement = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "java.util.NoSuchElementException"
             }
         )]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      23, 136, 171, 135
                                                  })]
        public virtual object next() {
            // The second and any later call throws, so each iterator returns the value at most
            // once.
            if(gotNextElement) {
                throw new java.util.NoSuchElementException();
            }
            this.gotNextElement = true;
            return myValue;
        }

        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "java.util.NoSuchElementException"
             }
         )]
        public virtual Variable lastVariable() {
            // Returns null whether or not next has been called, and never throws despite the
            // declared exception.
            return null;
        }

        public virtual bool hasNext() {
            return !gotNextElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(110)]
        public virtual void remove() {
            // The value cannot be removed; every call throws.
            throw new java.lang.UnsupportedOperationException();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(121)]
        public virtual void setRestrictions(
            object restriction
        ) {
            // Restrictions are not supported; every call throws whatever the argument.
            throw new java.lang.UnsupportedOperationException();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(130)]
        public virtual PlausiRuntimeIterator duplicate() {
            // Starts from the beginning with the same value even if this iterator is used up, so
            // the new iterator yields the value once more.
            return new SingleValueIterator(
                this.myValue
            );
        }

        [IKVM.Attributes.HideFromJavaAttribute(
             IKVM.Attributes.HideFromJavaFlags.Reflection
             | IKVM.Attributes.HideFromJavaFlags.StackWalk
             | IKVM.Attributes.HideFromJavaFlags.StackTrace
         )]
        public virtual void forEachRemaining(
            java.util.function.Consumer consumer
        ) {
            // Uses Java's default Iterator implementation, which calls next while hasNext is true.
            // The consumer therefore gets the value at most once, and not at all if next was
            // already called.
            java.util.Iterator.__DefaultMethods.forEachRemaining(
                this,
                consumer
            );
        }
    }
}

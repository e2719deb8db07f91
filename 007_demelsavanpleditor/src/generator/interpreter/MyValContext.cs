/*
 * Interpreter context used by PlausiClassificationFactory when it runs an element's code. It
 * declares only the variable myVal, and any assignment to it is stored in the owning factory's
 * currentMyVal. The factory reads that field right after execute returns, so this context is how
 * the code's result gets back to the factory.
 */
using System;

namespace de.melsavan.pleditor.generator.interpreter
{
    [IKVM.Attributes.SourceFile("PlausiClassificationFactory.java")]
    internal class MyValContext : InterpreterContext
    {
        /// <summary>
        /// The factory that receives myVal; set once in the constructor.
        /// </summary>
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
        internal PlausiClassificationFactory factory;


        /// <summary>
        /// Empty; calling it makes the runtime run the static constructor first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
159, 143, 231, 160, 
68
        })]
        internal MyValContext
            (PlausiClassificationFactory b)
        {
            this.factory =
              b;
        }

        /// <summary>
        /// Case-sensitive match on the exact name myVal; every other name counts as undeclared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(76)]
        public override bool isVariableDeclared
            (string b)
        {
            return java.lang.String.instancehelper_equals(
                b,
                "myVal");
        }

        /// <summary>
        /// The name b and the index array c are ignored, so every write, indexed or not, replaces
        /// the whole stored value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
34, 110
        })]
        public override void setVariableValue
            (string b,
            int[] c,
            de.melsavan.pleditor.generator.runtime.Value d)
        {
            PlausiClassificationFactory.setCurrentMyVal(
                this.factory,
                d);
        }

        /// <summary>
        /// Ensures InterpreterContext's static setup has run before this type is used.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        static MyValContext()
        {
            InterpreterContext.ensureInitialized();
        }
    }

}

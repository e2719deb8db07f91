/*
 * Defines a descriptor subclass that adds no behaviour of its own: every constructor forwards its
 * arguments unchanged to FeldDeskriptorImpl, so all field state and logic come from the base
 * class.
 */
namespace de.melsavan.pleditor.generator.runtime
{
    using global::System;

    /// <summary>
    /// java.io.Serializable is declared for the Java view, while System.Serializable and the
    /// protected info/context constructor cover .NET serialization.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    [global::System.Serializable]
    internal class MockFeldDeskriptor : global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl, global::java.io.Serializable.__Interface
    {
        // Empty hook; calling it only forces the static constructor below to run first.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeClass()
        {
        }

        // Passes interface, parent and index array straight to the base; no null or length checks
        // happen here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 8, 98, 97, 104 })]
        public MockFeldDeskriptor(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface fieldInterface, global::de.melsavan.pleditor.generator.runtime.FeldDeskriptor parentDescriptor, int[] indices)
            : base(fieldInterface, parentDescriptor, indices)
        {
        }

        // Copy constructor; what gets copied from other is decided by the base.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 19, 105 })]
        public MockFeldDeskriptor(de.melsavan.pleditor.generator.runtime.MockFeldDeskriptor other)
            : base(other)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        static MockFeldDeskriptor()
        {
            // Initializes the base class before any instance of this type exists.
            global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl.InitializeClass();
        }

        [global::IKVM.Attributes.HideFromJava]
        protected MockFeldDeskriptor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

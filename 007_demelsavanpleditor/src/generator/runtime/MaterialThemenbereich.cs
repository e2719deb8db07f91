/*
 * Extends FeldDeskriptorImpl with three strings: a material name, a material DSB name and a
 * refDatVersion. The constructor passes parent, descriptor and indices to the base class, then
 * sets the two names and a refDatVersion of "vDefault", which stays until setRefDatVersion
 * replaces it. Indexed access through getInstance is not supported and always throws.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.ImplementsAttribute(new string[]
                                         {
                                             "de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface"
                                         })]
    internal class MaterialThemenbereich : FeldDeskriptorImpl, de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface {
        // The body is empty, but a call runs this class's static constructor if it has not run
        // yet, and that constructor in turn initializes FeldDeskriptorImpl.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized() {}

        private string materialName;
        private string materialDSB;
        private string refDatVersion;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      96, 37
                                                  })]
        public virtual MaterialThemenbereich getInstance(
            int[] indizes
        ) {
            // The indices are ignored. Every call fails with UnsupportedOperationException
            // carrying this fixed message, so callers cannot obtain indexed instances of this type
            // through getInstance.
            string message =
                "Der Zugriff auf indizierte Material-Themenbereichsfelder ist" +
                " bei dieser Version nicht moeglich. Die Plausiklassen muessen" +
                " neu generiert werden.";
            throw new java.lang.UnsupportedOperationException(message);
        }

        public virtual void setMaterialName(
            string name
        ) {
            this.materialName = name;
        }

        public virtual void setMaterialDSBName(
            string name
        ) {
            this.materialDSB = name;
        }

        public virtual void setRefDatVersion(
            string version
        ) {
            this.refDatVersion = version;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      24,
                                                      98,
                                                      97,
                                                      232,
                                                      34,
                                                      103,
                                                      103,
                                                      231,
                                                      94,
                                                      104,
                                                      104,
                                                      109
                                                  })]
        public MaterialThemenbereich(
            de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface parent,
            FeldDeskriptor         descriptor,
            int[]                  indizes,
            string                 name,
            string                 dsbName
        ) : base(parent, descriptor, indizes) {
            {
                // The setters below overwrite these nulls at once. They are virtual, so an
                // override in a subclass runs here, before that subclass's own constructor body.
                this.materialName = null;
                this.materialDSB = null;
                this.refDatVersion = null;
                this.setMaterialName(name);
                this.setMaterialDSBName(dsbName);
                // Default refDatVersion, kept until setRefDatVersion is called.
                this.setRefDatVersion("vDefault");
            }
        }

        public virtual string getMaterialName() {
            return this.materialName;
        }

        public virtual string getMaterialDSBName() {
            return this.materialDSB;
        }

        public virtual string getRefDatVersion() {
            return this.refDatVersion;
        }

        [IKVM.Attributes.HideFromJavaAttribute]
        static MaterialThemenbereich() {
            // Forces FeldDeskriptorImpl's static initialization to finish before this class, which
            // builds on it, is used.
            FeldDeskriptorImpl.ensureInitialized();
        }

        // Serialization constructor; restoring the state is left entirely to the base class.
        [IKVM.Attributes.HideFromJavaAttribute]
        protected MaterialThemenbereich(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext  context
        )
            : base(info, context) {
            {}
        }
    }
}

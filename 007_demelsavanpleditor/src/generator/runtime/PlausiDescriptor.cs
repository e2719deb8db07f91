/*
 * Collects a name and a version, a table of FlowInfo entries keyed by flow name plus a separately
 * set default flow, code strings keyed by specification, and field descriptors keyed by their
 * dotted name without indices. Setters and adders fill the three Hashtables and the lookups read
 * them back: a repeated key replaces the earlier entry, and a missing key gives null.
 * getFeldDeskriptor takes a path with one-based indices in brackets, finds the stored descriptor
 * under the path with the brackets removed, and returns a chain of copied levels carrying
 * zero-based indices. The static constructor decides whether setVersion checks its argument.
 */
using System;

using IKVM.Attributes;


namespace de.melsavan.pleditor.generator.runtime {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "java.io.Serializable" })]
    internal class PlausiDescriptor
        : java.lang.Object,
          java.io.Serializable.__Interface,
          System.Runtime.Serialization.ISerializable {
        // The body is empty, but a call makes sure the static constructor, and with it the
        // assertion setting, has run.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized() {}

        // Fixed identifier for Java serialization; changing it makes previously serialized
        // instances unreadable.
        internal const long serialVersionUID = -7374619113408026848;

        private string                 plausiName;
        private int                    plausiVersion;
        // Maps flow name to FlowInfo. Only addFlow fills it, keyed on each FlowInfo's own name.
        private java.util.Hashtable    flowTable;
        // Set only through setStandardFlow and kept apart from flowTable. Setting it does not add
        // it to the table, so flows() and flow(name) see it only if it was also added.
        private PlausiDescriptor.FlowInfo defaultFlow;
        // Maps specification to code string; setCodeFor writes it, and getCode and
        // specifications() read it.
        private java.util.Hashtable    specificationcode;
        // Maps the dotted field name without brackets to its descriptor. getFeldDeskriptor does
        // not hand these stored objects out but returns what copy(null) yields.
        private java.util.Hashtable fieldDescriptors;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      160, 110, 110
                                                  })]
        public virtual void setCodeFor(
            string spezifikation,
            string code
        ) {
            {
                // java.util.Hashtable rejects null keys and values with NullPointerException, so
                // both arguments must be non-null. A second call for the same specification
                // replaces the earlier code.
                specificationcode.put(
                    spezifikation,
                    code
                );
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      160, 137, 110
                                                  })]
        public virtual void setFeldDeskriptor(
            string name,
            FeldDeskriptorImpl fd
        ) {
            {
                // Store under the plain dotted form without brackets, because getFeldDeskriptor
                // strips brackets before its lookup; an entry stored as a[1] would never be found.
                fieldDescriptors.put(
                    name,
                    fd
                );
            }
        }

        // Null until setStandardFlow is called.
        public virtual PlausiDescriptor.FlowInfo standardFlow() {
            return defaultFlow;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(159)]
        public virtual PlausiDescriptor.FlowInfo flow(
            string name
        ) {
            // Null when no flow with that name was added.
            return (PlausiDescriptor.FlowInfo)flowTable.get(
                name
            );
        }

        public virtual string name() {
            return plausiName;
        }

        public virtual int version() {
            return plausiVersion;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(144)]
        public virtual java.util.Iterator flows() {
            // Iterates the flow table's values in Hashtable order, which does not follow insertion
            // order.
            return flowTable.values().iterator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(210)]
        public virtual string getCode(
            string spezifikation
        ) {
            // Null for a specification that has no code.
            return (string)specificationcode.get(
                spezifikation
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      160, 155, 102, 48,  42,  161, 166, 141,
                                                      98,  108, 130, 109, 103, 98,  236, 59,
                                                      227, 73,  98,  108, 139, 145, 100, 109,
                                                      11,  133, 10,  194, 106, 165, 241, 61,
                                                      237, 70,  104, 162, 172, 236, 42,  238,
                                                      90
                                                  })]
        public virtual FeatureVariable getFeldDeskriptor(
            string name
        ) {
            // Removes every bracket group, so "a[2].b[3][1]" becomes "a.b", the form used as the
            // storage key.
            string plainName = java.lang.String.instancehelper_replaceAll(
                name,
                "\\[[^\\]]*\\]",
                ""
            );
            FeatureVariable fieldPL =
                (FeatureVariable)fieldDescriptors.get(
                    plainName
                );
            // An unknown path skips all the work below and returns null.
            if(fieldPL != null) {
                // Replaces the stored descriptor with the object copy(null) returns. The loop
                // below does the same for each ancestor, relinking every level to its replacement,
                // and the indices set later go onto this new chain.
                fieldPL = (
                    (FeatureVariable)(
                        fieldPL.copy(
                            null
                        )
                    )
                );
                FeatureVariable current = fieldPL;
                FeatureVariable parent =
                    (FeatureVariable)current.getVorgaenger();
                // Climbs to the root, giving each level the copy of its parent, and ends when a
                // level has no parent.
                while(parent != null) {
                    parent = (
                        (FeatureVariable)parent.copy(
                            null
                        )
                    );
                    current.setVorgaenger(
                        parent
                    );
                    current = parent;
                    parent = (FeatureVariable)current.getVorgaenger();
                }
                current = fieldPL;
                // Splits the original, still indexed path at its dots, so "a[2].b[3][1]" gives
                // "a[2]" and "b[3][1]".
                string[] names = java.lang.String.instancehelper_split(
                    name,
                    "\\."
                );
                // Walks the segments from the last one, pairing it with the returned leaf and each
                // earlier segment with the next ancestor up. The path is therefore expected to
                // have one segment for each level of the chain.
                for(int i = (names.Length - 1); i >= 0; i--) {
                    // 91 is the character '['. The result must be above zero, meaning a name
                    // stands before the bracket, so a segment with no bracket, or one that starts
                    // with a bracket, gets an empty index array.
                    if(
                        java.lang.String.instancehelper_indexOf(
                            names[i],
                            91
                        ) > 0
                    ) {
                        // Takes the text between the first '[' and the final character and splits
                        // it at "][", so "b[3][1]" yields "3][1" and then "3" and "1".
                        string[] inds = java.lang.String.instancehelper_split(
                            java.lang.String.instancehelper_substring(
                                names[i],
                                java.lang.String.instancehelper_indexOf(
                                    names[i],
                                    91
                                ) + 1,
                                java.lang.String.instancehelper_length(names[i]) - 1
                            ),
                            "\\]\\["
                        );
                        int[] indizes = new int[inds.Length];
                        for(int j = 0; j < inds.Length; j++) {
                            // Turns the path's one-based numbers into zero-based indices, so "3"
                            // and "1" become 2 and 0. A non-numeric entry makes parseInt throw
                            // NumberFormatException.
                            indizes[j] = java.lang.Integer.parseInt(
                                inds[j]
                            ) - 1;
                        }
                        current.setIndizes(
                            indizes
                        );
                    } else {
                        // A level written without brackets is given an empty index array.
                        current.setIndizes(
                            new int[0]
                        );
                    }
                    current = (FeatureVariable)current.getVorgaenger();
                }
            }
            return fieldPL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      51,  232, 29, 107, 231, 71,  235, 70,
                                                      231, 70,  235, 70,  235, 75
                                                  })]
        public PlausiDescriptor() {
            // Defaults are the name "unbenannt", version 0, no default flow and three empty
            // tables.
            plausiName = "unbenannt";
            plausiVersion = 0;
            flowTable = new java.util.Hashtable();
            defaultFlow = null;
            specificationcode = new java.util.Hashtable();
            fieldDescriptors = new java.util.Hashtable();
        }

        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      9, 255, 58, 69
                                                  })]
        static PlausiDescriptor() {
            // Resolves this class's Class object once, using its own caller id, and caches it in
            // thisClass.
            java.lang.Class class0 = PlausiDescriptor.thisClass;
            if(class0 == null) {
                try {
                    class0 = java.lang.Class.forName(
                        "de.melsavan.pleditor.generator.runtime.PlausiDescriptor",
                        PlausiDescriptor.getCallerId()
                    );
                } catch(java.lang.ClassNotFoundException notFound) {
                    // A failed lookup is rethrown as NoClassDefFoundError carrying the original
                    // message, which stops class initialization.
                    throw new java.lang.NoClassDefFoundError(
                        notFound.getMessage()
                    );
                }
                PlausiDescriptor.thisClass = class0;
            }
            // Assertions count as enabled when the class's desired assertion status is true, and
            // only then does setVersion reject values.
            PlausiDescriptor.assertionsDisabled = !class0.desiredAssertionStatus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      82, 115
                                                  })]
        public virtual void addFlow(
            PlausiDescriptor.FlowInfo fi
        ) {
            // Keys on fi.name, so a later FlowInfo with the same name replaces the earlier one.
            flowTable.put(
                fi.name,
                fi
            );
        }

        public virtual void setName(
            string name
        ) {
            this.plausiName = name;
        }

        public virtual void setStandardFlow(
            PlausiDescriptor.FlowInfo standardFlow
        ) {
            this.defaultFlow = standardFlow;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      160, 82, 118, 103
                                                  })]
        public virtual void setVersion(
            int version
        ) {
            // With assertions enabled, a version of 0 or below throws AssertionError and keeps the
            // old version. With assertions disabled, any int, including 0 or -1, is stored.
            if(
                !PlausiDescriptor.assertionsDisabled && (version <= 0)
            ) {
                throw new java.lang.AssertionError();
            }
            this.plausiVersion = version;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(236)]
        public virtual java.util.Iterator specifications() {
            // Iterates the specifications that have code, in Hashtable order.
            return specificationcode.keySet().iterator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(327)]
        public virtual java.util.Iterator fields() {
            // Iterates the stored descriptor objects themselves, unlike getFeldDeskriptor, which
            // returns copies made with copy(null).
            return fieldDescriptors.values().iterator();
        }

        internal static ikvm.@internal.CallerID getCallerId() {
            // Created on the first call and reused afterwards; the static constructor makes that
            // first call.
            if(PlausiDescriptor.callerId == null) {
                PlausiDescriptor.callerId = (
                    new PlausiDescriptor.CallerIdImpl()
                );
            }
            return PlausiDescriptor.callerId;
        }

        [System.Security.SecurityCritical]
        [HideFromJava]
        protected virtual void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext  context
        ) {
            // Hands the object's state to the IKVM serialization helper for .NET serialization.
            global::ikvm.@internal.Serialization.writeObject(
                this,
                info
            );
        }

        void System.Runtime.Serialization.ISerializable.GetObjectData(
            System.Runtime.Serialization.SerializationInfo p0,
            System.Runtime.Serialization.StreamingContext  p1
        ) {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected PlausiDescriptor(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext  context
        ) {
            // Restores the fields through the IKVM helper without running the default constructor,
            // so the defaults set there do not apply.
            global::ikvm.@internal.Serialization.readObject(
                this,
                info
            );
        }

        // Pairs a flow name with its parameter types; the name also serves as the key in the
        // descriptor's flow table.
        [System.Serializable]
        [IKVM.Attributes.InnerClassAttribute(null,
                                             IKVM.Attributes.Modifiers.Public
                                             | IKVM.Attributes.Modifiers.Static)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
        [IKVM.Attributes.ImplementsAttribute(
             new string[]
             {
                 "java.io.Serializable"
             }
         )]
        internal class FlowInfo
            : java.lang.Object,
              java.io.Serializable.__Interface,
              System.Runtime.Serialization.ISerializable {
            // Public and mutable. Changing name after addFlow does not move the entry to a new key
            // in the flow table.
            public string        name;
            public java.lang.Class[] paramTypes;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                               .MethodImplOptions.NoInlining
                                               )]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                      {
                                                          160, 251, 136, 103, 103
                                                      })]
            public FlowInfo(
                string name,
                java.lang.Class[] paramTypes
            ) {
                {
                    this.name = name;
                    this.paramTypes = paramTypes;
                }
            }

            [System.Security.SecurityCritical]
            [HideFromJava]
            protected virtual void GetObjectData(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext  context
            ) {
                global::ikvm.@internal.Serialization.writeObject(
                    this,
                    info
                );
            }

            void System.Runtime.Serialization.ISerializable.GetObjectData(
                System.Runtime.Serialization.SerializationInfo p0,
                System.Runtime.Serialization.StreamingContext  p1
            ) {
                this.GetObjectData(p0, p1);
            }

            [HideFromJava]
            protected FlowInfo(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext  context
            ) {
                global::ikvm.@internal.Serialization.readObject(
                    this,
                    info
                );
            }
        }

        // Marker subclass whose single instance identifies this class to Class.forName in the
        // static constructor.
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            internal CallerIdImpl() {}
        }

        // Set lazily by getCallerId and reused from then on.
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId = null;
        // Starts false from this initializer, is then set by the static constructor, and is read
        // by setVersion.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static
                                            | IKVM.Attributes.Modifiers.Final)]
        internal static bool assertionsDisabled = false;
        // Cache for this class's Class object, filled by the static constructor.
        internal static java.lang.Class thisClass = null;
    }
}

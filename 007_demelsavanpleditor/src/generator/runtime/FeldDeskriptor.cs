/*
 * Describes one field through its name, an optional parent descriptor that forms a chain toward
 * the root, an integer type, a mask string and a shared name-mapping table. When the five-argument
 * constructor gets a mapping table, it builds the dotted path from the root to this field and
 * stores the table entry for that path as the DSB name. The four-argument constructor delegates
 * with a null mask. Instances serialize through both java.io.Serializable and .NET ISerializable,
 * and both routes go through the IKVM serialization helpers.
 */
using System;

using IKVM.Attributes;


namespace de.melsavan.pleditor.generator.runtime {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "java.io.Serializable" })]
    internal class FeldDeskriptor
        : java.lang.Object,
          java.io.Serializable.__Interface,
          System.Runtime.Serialization.ISerializable {
        private string             fieldName;
        // Filled from the mapping table at construction or later by setFeldNameDSB. It stays null
        // when no table was given or the path has no entry.
        private string             dsbName;
        // Link to the enclosing descriptor; null marks the root of the chain.
        private FeldDeskriptor     parent;
        private int                fieldType;
        private string             maske;
        // Held by reference, so every descriptor built with the same table sees later changes made
        // to that table.
        private java.util.Hashtable mappings;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      33, 110
                                                  })]
        public FeldDeskriptor(
            java.util.Hashtable mappings,
            string              fieldNameTB,
            FeldDeskriptor      parent,
            int                 fieldType
        ) :
            this(
                mappings,
                fieldNameTB,
                parent,
                fieldType,
                null
            ) {}

        public virtual int getFeldTyp() {
            return fieldType;
        }

        public virtual string getFeldNameDSB() {
            return dsbName;
        }

        public virtual string getFeldNameTB() {
            return fieldName;
        }

        public virtual void setFeldNameDSB(
            string name
        ) {
            this.dsbName = name;
        }

        public virtual void setFeldNameTB(
            string name
        ) {
            this.fieldName = name;
        }

        public virtual void setMaske(
            string maske
        ) {
            this.maske = maske;
        }

        public virtual string getMaske() {
            return maske;
        }

        public virtual java.util.Hashtable getMappings() {
            return mappings;
        }

        public virtual FeldDeskriptor getVorgaenger() {
            return parent;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      49,   232,
                                                      69,   103,
                                                      103,  103,
                                                      104,  104,
                                                      131,  153
                                                  })]
        public FeldDeskriptor(
            java.util.Hashtable mappings,
            string              fieldNameTB,
            FeldDeskriptor      parent,
            int                 fieldType,
            string              maskString
        ) {
            {
                this.mappings = mappings;
                // The name and the parent must be set before the lookup below, because
                // hierarchyAsString reads both.
                setFeldNameTB(
                    fieldNameTB
                );
                setVorgaenger(
                    parent
                );
                setFeldTyp(
                    fieldType
                );
                setMaske(
                    maskString
                );
                // With a null table, dsbName keeps its default of null. Hashtable.get returns null
                // for a missing path, so an unmapped field also ends up with a null DSB name.
                if(mappings != null) {
                    setFeldNameDSB(
                        ((string)mappings.get(
                             hierarchyAsString()
                         ))
                    );
                }
            }
        }

        public virtual void setVorgaenger(
            FeldDeskriptor parent
        ) {
            this.parent = parent;
        }

        public virtual void setFeldTyp(
            int fieldType
        ) {
            this.fieldType = fieldType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      160, 66,  113, 103, 98,
                                                      109, 110, 231, 61,  227,
                                                      70
                                                  })]
        private string hierarchyAsString() {
            // Starts with this field's name and, walking upward, prepends each ancestor's name
            // followed by a dot. For a root A, a parent B and this field C, the buffer grows from
            // C to B.C to A.B.C.
            java.lang.StringBuffer buf = (
                new java.lang.StringBuffer(
                    getFeldNameTB()
                )
            );
            // Stops at the first ancestor that has no parent, so the chain must end in a root and
            // must not loop back on itself.
            for(
                FeldDeskriptor parent = getVorgaenger();
                parent != null;
                parent = parent.getVorgaenger()
            ) {
                buf.insert(
                    0,
                    "."
                );
                buf.insert(
                    0,
                    parent.getFeldNameTB()
                );
            }
            return buf.toString();
        }

        // Replaces only the table; dsbName is not looked up again, so call setFeldNameDSB if the
        // new table should apply.
        public virtual void setMappings(
            java.util.Hashtable mappings
        ) {
            this.mappings = mappings;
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

        // Restores the fields through the matching IKVM helper instead of running the normal
        // constructor, so no mapping lookup happens on deserialization.
        [HideFromJava]
        protected FeldDeskriptor(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext  context
        ) {
            global::ikvm.@internal.Serialization.readObject(
                this,
                info
            );
        }
    }
}

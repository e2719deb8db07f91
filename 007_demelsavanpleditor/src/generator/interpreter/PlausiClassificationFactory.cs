/*
 * Builds lookup tables of classifications from a MetaCustomPlausibilisierung and answers lookups
 * by path key. The constructor visits each Auspraegungsgruppe. visitAuspraegungsgruppe opens a
 * root ClassificationGroup, visits its elements and registers the finished group.
 * visitPLAuspraegung runs each element's code through ProgramInterpreter with a MyValContext to
 * get its value, then adds a leaf or a nested group to the current group.
 * registerClassificationGroup and registerClassificationsRecursive fill two HashMaps with path
 * keys. currentClassificationGroup and currentMyVal are state shared between these visits, so the
 * methods work only in this visiting order.
 */
using System;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime;

namespace de.melsavan.pleditor.generator.interpreter
{
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.interpreter.ClassificationFactory" })]
    internal class PlausiClassificationFactory : AbstractElementVisitor,
        ClassificationFactory
    {
        // Keys built from the codes along the path, e.g. "#G.C"; values are the Classification
        // objects.
        private java.util.HashMap classificationsByCode;

        // The same classifications keyed by quoted values along the path, e.g. "#G.'V'".
        private java.util.HashMap classificationsByValue;

        // Group that visited elements are added to; null outside visitAuspraegungsgruppe.
        private ClassificationGroup currentClassificationGroup;

        private ProgramInterpreter programInterpreter;

        private InterpreterContext context;

        // Last value assigned to myVal by interpreted code, written through MyValContext.
        private Value currentMyVal;

        // Empty; calling it makes the runtime run the static constructor first.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized()
        {
        }

        // Static setter through which MyValContext writes currentMyVal.
        [IKVM.Attributes.LineNumberTable(61)]
        internal static void setCurrentMyVal
            (PlausiClassificationFactory b,
            Value c)
        {
            b.currentMyVal =
                c;
        }

        // b is the code path and c the value path of group d. Example: for key "#G" and a child
        // with code C and value V, the keys "#G.C" and "#G.'V'" are stored. A child group is
        // descended into first, so its children get keys like "#G.C.D" and "#G.'V'.'W'" before the
        // group itself is stored. HashMap.put replaces earlier entries, so for equal paths the
        // last classification wins.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
160, 135, 103, 133, 
140, 136, 97, 127, 
11, 127, 21, 230, 
61, 229, 70, 127, 
1, 49, 134, 127, 
1, 59, 230, 50, 
235, 81
        })]
        private void registerClassificationsRecursive
            (string b,
            string c,
            ClassificationGroup d)
        {
            java.util.Iterator
                iterator =
                d.getClassifications();
            while (iterator.hasNext())
            {
                Classification
                    classification =
                    (Classification) iterator.next();
                if (classification is ClassificationGroup)
                {
                    // Child paths extend the parent paths b and c, so the code path and the value path of
                    // a nested group grow independently.
                    string
                        codePath =
                            new java.lang.StringBuffer
                                (java.lang.String.valueOf
                                    (b)).append
                                (".").append
                                (classification.code()).toString();
                    this.registerClassificationsRecursive(
                        codePath,
                        new java.lang.StringBuffer
                            (java.lang.String.valueOf(
                                c)).append
                                (".'").append
                                (classification.value()).append('\'').toString(),
                        (ClassificationGroup) classification);
                }
                // Every classification, group or leaf, is stored in both maps.
                java.util.HashMap
                    hashMap =
                    this.classificationsByCode;
                hashMap.put(
                    new java.lang.StringBuffer(java.lang.String.valueOf(
                        b)).append
                        (".").append
                        (classification.code()).toString(),
                    classification);
                java.util.HashMap
                    hashMap2 =
                    this.classificationsByValue;
                hashMap2.put(
                    new java.lang.StringBuffer(java.lang.String.valueOf(
                            c)).append
                        (".'").append
                        (classification.value()).append('\'').toString(),
                    classification);
            }
        }

        // Registers the group held in currentClassificationGroup under "#" plus b in both maps,
        // then all its descendants below that key. It must therefore run while
        // currentClassificationGroup holds the finished group, as visitAuspraegungsgruppe
        // arranges; a repeated name overwrites the earlier entries.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
54, 118, 115, 147, 
97, 97, 97, 230, 
61, 199
        })]
        public virtual void registerClassificationGroup
            (string b,
            ClassificationGroup c)
        {
            string
                key =
                new java.lang.StringBuffer().append
                    ('#').append
                    (b).toString();
            this.classificationsByCode.put(
                 key,
                 currentClassificationGroup);
            this.classificationsByValue.put(
                 key,
                 currentClassificationGroup);
            this.registerClassificationsRecursive(
                key,
                key,
                this.currentClassificationGroup);
        }

        // True if the key is in either map, so both a code key and a value key count.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
66, 110, 46
        })]
        public virtual bool isClassificationRegistered
            (string b)
        {
            if (!this.classificationsByCode.containsKey(
                 b) &&
              !this.classificationsByValue.containsKey(
                 b))
            {
                return false;
            }
            return true;
        }

        // Maps, interpreter and context are created before visiting because the visits use all of
        // them; a null iterator from getAuspraegungsgruppen means no groups and leaves both maps
        // empty.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
13, 136, 107, 139, 
107, 236, 83, 103, 
131, 130, 17, 232, 
69
        })]
        public PlausiClassificationFactory
            (MetaCustomPlausibilisierung b)
        {
            this.classificationsByCode =
                new java.util.HashMap();
            this.classificationsByValue =
                new java.util.HashMap();
            this.programInterpreter =
                new ProgramInterpreter();
            this.context =
                 new MyValContext(
                    this);
            java.util.Iterator
                iterator =
                b.getAuspraegungsgruppen();
            if (iterator != null)
            {
                while (iterator.hasNext())
                {
                    ((MetaElement) iterator.next()).accept(
                        this);
                }
            }
        }

        // The root group gets the group name's value for both constructor arguments. Elements
        // visited in between add themselves to it. After registration the field is reset to null,
        // so visitPLAuspraegung called outside a group finds no current group.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
76, 97, 101, 112, 
16, 37, 229, 69, 
108, 131, 130, 17, 
232, 70, 97, 102, 
6, 197, 103
        })]
        public override void visitAuspraegungsgruppe
            (MetaAuspraegungsgruppe b)
        {
            PlausiClassificationFactory
                plausiClassificationFactory =
                this;
            ClassificationGroup.ensureInitialized();
            plausiClassificationFactory.currentClassificationGroup =
                new ClassificationGroup(ValueFactory.instance().valueFor(b.getName()),
                    ValueFactory.instance().valueFor(b.getName()));
            java.util.Iterator
                iterator =
                b.getAuspraegungsComps().getAuspraegungen();
            if (iterator != null)
            {
                while (iterator.hasNext())
                {
                    ((MetaElement) iterator.next()).accept(
                        this);
                }
            }
            this.registerClassificationGroup(
                b.getName(),
                this.currentClassificationGroup);
            this.currentClassificationGroup =
              null;
        }

        // Needs a current group. The element's code runs first so that currentMyVal holds its
        // result; the field is not cleared beforehand, so code that assigns no myVal leaves the
        // previous element's value in place.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
102, 135, 102, 102, 
6, 230, 73, 103, 
209, 103, 130, 104, 
137, 141, 169, 155, 
98, 225, 73, 199, 
137, 104, 102, 97, 
21, 197, 135, 141, 
104, 162, 102, 101, 
97, 16, 37, 229, 
69
        })]
        public override void visitPLAuspraegung
            (MetaPLAuspraegung b)
        {
            MetaCustomAuspraegung
                metaCustomAuspraegung =
                (MetaCustomAuspraegung)
                    b;
            this.programInterpreter.execute(
              metaCustomAuspraegung.getKodeSpezifikation(),
              this.context);
            Value
                value =
                this.currentMyVal;
            // A RangeSeries is unwrapped only when it holds exactly one value: one element gives
            // that element, no elements give null, and two or more keep the series.
            if (value !=
                null &&
              value is RangeSeries)
            {
                try
                {
                    RangeSeries
                        rangeSeries =
                        (RangeSeries)
                            value;
                    Value
                        value2 =
                        null;
                    PlausiRuntimeIterator
                        plausiRuntimeIterator =
                        rangeSeries.iterator();
                    if (plausiRuntimeIterator.hasNext())
                    {
                        value2 =
                            (Value)
                                plausiRuntimeIterator.next();
                    }
                    if (!plausiRuntimeIterator.hasNext())
                    {
                        value =
                            value2;
                    }
                }
                catch (Exception x)
                {
                    // Java exceptions raised while iterating fall back to the series itself; other
                    // exceptions are rethrown.
                    if (IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(
                    x,
                    IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
                    {
                        throw;
                    }
                    value =
                        this.currentMyVal;
                }
            }
            // An element with sub-elements becomes a nested group. The parent is kept in a local,
            // the new group becomes current while the base visit reaches the children, and then it
            // is added to the parent and the parent is restored, which works like a stack across
            // nesting levels.
            if (b.sizeOfAuspraegungen() >
                0)
            {
                ClassificationGroup
                  classificationGroup =
                  this.currentClassificationGroup;
                PlausiClassificationFactory
                    plausiClassificationFactory =
                    this;
                ClassificationGroup.ensureInitialized();
                plausiClassificationFactory.currentClassificationGroup =
                    new ClassificationGroup(
                        value,
                        ValueFactory.instance().valueFor(b.getName()));
                base.visitAuspraegung(
                    b);
                classificationGroup.addClassfication(
                    this.currentClassificationGroup);
                this.currentClassificationGroup =
                    classificationGroup;
                return;
            }
            // Leaf element: adds a plain Classification built from the computed value and the
            // element name's value.
            ClassificationGroup
                classificationGroup2 =
                this.currentClassificationGroup;
            Classification.ensureInitialized();
            classificationGroup2.addClassfication(
                new Classification(
                    value,
                    ValueFactory.instance().valueFor(b.getName())));
        }

        // The error message shows the key without its first character, which for "#G" is the group
        // name G. The check accepts keys from either map, so a key present only in
        // classificationsByValue passes it and get returns null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
160, 108, 137, 106, 
59, 203
        })]
        public virtual Value getClassificationByCode
            (string b)
        {
            if (!this.isClassificationRegistered(
                b))
            {
                throw new java.lang.RuntimeException(
                        new java.lang.StringBuffer().append(
                            "Die Ausprägungsgruppe ").append(
                            java.lang.String.instancehelper_substring(
                                b,
                                1)).append(
                            " ist nicht definiert.").toString());
            }
            return (Value) this.classificationsByCode.get(
                 b);
        }

        // Same check and message as getClassificationByCode, but reads classificationsByValue.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
160, 122, 137, 106, 
59, 203
        })]
        public virtual Classification getClassificationByValue
            (string b)
        {
            if (!this.isClassificationRegistered(
                b))
            {
                throw new java.lang.RuntimeException(
                        new java.lang.StringBuffer().append(
                            "Die Ausprägungsgruppe ").append(
                            java.lang.String.instancehelper_substring(
                                b,
                                1)).append(
                            " ist nicht definiert.").toString());
            }
            return (Classification) this.classificationsByValue.get(
                 b);
        }

        // Ensures AbstractElementVisitor's static setup has run before this type is used.
        [IKVM.Attributes.HideFromJava]
        static PlausiClassificationFactory()
        {
            AbstractElementVisitor.ensureInitialized();
        }
    }
}

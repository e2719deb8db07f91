/*
 * Turns a MetaThemenbereich description into a tree of Node objects by visiting its fields,
 * variables and initial values. The field currentNode acts as a cursor: each visit method
 * remembers it, creates the new node with it as parent, descends, then puts the old value back, so
 * nested visits attach under the right parent. Dimensioned elements are expanded by
 * handleDimension into one node per index, recursing once per dimension. Field descriptors come
 * from a TBFieldDescriptorFactory created per build, and the build entry points that reset this
 * shared state are synchronized or call one that is.
 */
namespace de.melsavan.pleditor.ui.structureditor.data {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using de.melsavan.pleditor.generator.interpreter;
    using de.melsavan.pleditor.generator.meta;
    using de.melsavan.pleditor.generator.meta.generated;
    using de.melsavan.pleditor.generator.runtime;
    using de.melsavan.pleditor.generator.runtime.plausi;
    using java.util;

    [Modifiers(Modifiers.Super, true)]
    internal class NodeBuilder : de.melsavan.pleditor.generator.meta.AbstractElementVisitor {
        [LineNumberTable(new byte[] {
            159, 114, 99, 103, 98, 107, 131, 108, 
            112, 103, 135, 108, 108, 140, 131, 134, 
            142, 148, 140, 135, 133, 111, 103, 110, 
            239, 59, 240, 74
        })]
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public virtual Node build(MetaThemenbereich metaThemenbereich, SatzInterface satzInterface, List list, SatzInterface satzInterface2, bool withPlVars) {
            // This flag decides whether visitPLVariable and visitPLInitwert add anything; the
            // other overloads pass true except where the caller chooses.
            this.withPlVars = withPlVars;
            Node node = null;
            // A fresh map is made for each build. visitTBFeld records nodes under the field name,
            // so a later field with the same name replaces the earlier entry.
            this.nodeMap = new HashMap();
            if (metaThemenbereich != null) {
                // The factory is only replaced when a Themenbereich is given; with null it keeps
                // whatever an earlier build left.
                this.fieldDescriptorFactory = new TBFieldDescriptorFactory(metaThemenbereich);
                node = new Node(null, metaThemenbereich, null, false, satzInterface);
                this.currentNode = node;
                this.satz = satzInterface;
                // Fields, variables and initial values are visited in this order, the same order
                // visitThemenbereich uses for nested structures.
                this.visitElements(metaThemenbereich.getFelder());
                this.visitElements(metaThemenbereich.getVariablen());
                this.visitElements(metaThemenbereich.getInitialisierungswerte());
            }
            // With no Themenbereich, the root is a placeholder built from an empty
            // MetaThemenbereich and a descriptor named "root", with no record attached.
            if (node == null) {
                MetaThemenbereich metaThemenbereich2 = new MetaThemenbereich();
                FeldDeskriptor FeldDeskriptor = new FeldDeskriptor(null, "root", null, 7);
                FeatureVariable featureVariable = new FeatureVariable(null, FeldDeskriptor, new int[0]);
                node = new Node(null, metaThemenbereich2, featureVariable, false, null);
            }
            // Extra fields are added only when both the list and the second record are given. Each
            // becomes a direct child of the root tied to that second record, and a list entry that
            // is not a FeldDeskriptorImpl fails the cast.
            if (satzInterface2 != null && list != null) {
                for (int i = 0; i < list.size(); i++) {
                    FeldDeskriptorImpl feldDeskriptorImpl = (FeldDeskriptorImpl)list.get(i);
                    MetaCustomTBFeld metaCustomTBFeld = new MetaCustomTBFeld();
                    metaCustomTBFeld.setName(feldDeskriptorImpl.getFeldNameTB());
                    new Node(node, metaCustomTBFeld, feldDeskriptorImpl, false, satzInterface2, true);
                }
            }
            return node;
        }
        
        /// <summary>
        /// Expands one dimension level of an element. array holds the indices already chosen (null
        /// at the top), so its length is the current depth, and dimLimits[depth] gives the count at
        /// that level; a negative limit means the count is read from the record. Each index gets
        /// its own node under the node that was current on entry, flagged as having children while
        /// dimensions remain. At the last level, the element's Themenbereich, if any, is visited
        /// under that node. For example, dimLimits {2,3} gives nodes [0] and [1], each with
        /// children [i,0], [i,1] and [i,2].
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 191, 111, 98, 132, 132, 101, 132,
            143, 103, 136, 106, 132, 133, 10, 237,
            69, 106, 103, 35, 135, 101, 51, 165,
            136, 132, 136, 162, 239, 39, 255, 3,
            92, 98, 130, 141
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void handleDimension(FeldDeskriptorImpl feldDeskriptorImpl, MetaElement metaElement, string text, MetaThemenbereich metaThemenbereich, int[] dimLimits, int[] array) {
            try {
                // This is a descriptor without indices, used only to ask for the runtime length
                // below.
                FeldDeskriptorImpl FeldDeskriptor = this.fieldDescriptorFactory.getFieldDecriptor(text, null, feldDeskriptorImpl);
                int num = 0;
                if (array != null) {
                    num = array.Length;
                }
                int i = dimLimits[num];
                if (i < 0) {
                    // The runtime length for this level is looked up with the indices chosen so
                    // far; for example, prefix [1] asks for the inner length of entry 1.
                    i = FeldDeskriptor.getLaenge(this.satz, array);
                }
                // This is the parent for every index at this level. currentNode is overwritten in
                // the loop and not restored here, so callers restore it.
                Node node = this.currentNode;
                for (int j = 0; j < i; j++) {
                    // Copies the prefix and appends j, so prefix {1} with j = 2 gives {1,2}.
                    int[] array2 = new int[num + 1];
                    if (num > 0) {
                        for (int k = 0; k < array.Length; k++) {
                            array2[k] = array[k];
                        }
                    }
                    array2[array2.Length - 1] = j;
                    FeldDeskriptorImpl FeldDeskriptor2 = this.fieldDescriptorFactory.getFieldDecriptor(text, array2, feldDeskriptorImpl);
                    this.currentNode = new Node(node, metaElement, FeldDeskriptor2, array2.Length < dimLimits.Length, this.satz);
                    // Once the index path is as long as dimLimits, the node is an element rather
                    // than a sub-array.
                    if (array2.Length == dimLimits.Length) {
                        if (metaThemenbereich != null) {
                            metaThemenbereich.accept(this);
                        }
                    }
                    else {
                        // The recursion makes the node just created the parent of the next level,
                        // because currentNode now points at it.
                        this.handleDimension(feldDeskriptorImpl, metaElement, text, metaThemenbereich, dimLimits, array2);
                    }
                }
            }
            catch (global::java.lang.NoSuchFieldException e) {
                // A missing field is rethrown unchecked, which aborts the whole build.
                throw new global::java.lang.RuntimeException(e);
            }
        }
        
        /// <summary>
        /// Adds a node for a record field under the current node, with its descriptor resolved
        /// relative to the parent's descriptor, then fills in its contents. Dimensioned fields go
        /// through handleDimension; others have their type visited, so the members of a structured
        /// type become children. The element must be a MetaCustomTBFeld, as the cast requires.
        /// </summary>
        [LineNumberTable(new byte[] {
            125, 103, 172, 97, 97, 97,
            120, 108, 235, 59, 247, 70, 98, 129,
            140, 136, 97, 102, 97, 102, 123, 97,
            225, 58, 229, 71, 162, 172, 152, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void visitTBFeld(MetaTBFeld metaTBFeld) {
            Node node = this.currentNode;
            int[] dimensions = ((MetaCustomTBFeld)metaTBFeld).dimensions();
            try {
                this.currentNode = new Node(node, metaTBFeld, this.fieldDescriptorFactory.getFieldDecriptor(metaTBFeld.getName(), null, node.getFeldDeskriptor()), dimensions != null && dimensions.Length > 0, this.satz);
            }
            catch (global::java.lang.NoSuchFieldException e) {
                throw new global::java.lang.RuntimeException(e);
            }
            if (dimensions != null && dimensions.Length > 0) {
                // The field's type is passed on only when it is a MetaThemenbereich; otherwise the
                // element nodes get no children. The base descriptor is the parent's, not the
                // field node's, matching how the field itself was resolved.
                this.handleDimension(node.getFeldDeskriptor(), metaTBFeld, metaTBFeld.getName(), (!(metaTBFeld.getKlasse() is MetaThemenbereich)) ? null : ((MetaThemenbereich)metaTBFeld.getKlasse()), dimensions, null);
            }
            else {
                metaTBFeld.getKlasse().accept(this);
            }
            // For an undimensioned field this stores the field's own node. After handleDimension,
            // currentNode is the last node that call created, or the field node if every count was
            // zero.
            this.nodeMap.put(metaTBFeld.getName(), this.currentNode);
            // Restoring the cursor lets the next sibling attach to the same parent.
            this.currentNode = node;
        }
        
        /// <summary>
        /// Adds a node for a variable only when the build asked for variables. Dimensions expand
        /// into index nodes, but no type is visited, so nothing is added below the index level.
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 102, 139, 103, 204, 97, 97, 97,
            120, 108, 235, 59, 247, 70, 98, 129,
            172, 136, 182, 135
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void visitPLVariable(MetaPLVariable metaPLVariable) {
            if (this.withPlVars) {
                Node node = this.currentNode;
                int[] dimensions = ((MetaCustomVariable)metaPLVariable).dimensions();
                try {
                    this.currentNode = new Node(node, metaPLVariable, this.fieldDescriptorFactory.getFieldDecriptor(metaPLVariable.getName(), null, node.getFeldDeskriptor()), dimensions != null && dimensions.Length > 0, this.satz);
                }
                catch (global::java.lang.NoSuchFieldException e) {
                    throw new global::java.lang.RuntimeException(e);
                }
                if (dimensions != null && dimensions.Length > 0) {
                    this.handleDimension(node.getFeldDeskriptor(), metaPLVariable, metaPLVariable.getName(), null, dimensions, null);
                }
                this.currentNode = node;
            }
        }
        
        /// <summary>
        /// Works like visitPLVariable for initial values. currentNode still equals the saved node
        /// when the new node is created, so the descriptor is resolved against the parent here too.
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 136, 139, 103, 204, 97, 102, 97,
            125, 108, 235, 59, 247, 70, 98, 129,
            172, 136, 182, 135
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void visitPLInitwert(MetaPLInitwert metaPLInitwert) {
            if (this.withPlVars) {
                Node node = this.currentNode;
                int[] dimensions = ((MetaCustomInitwert)metaPLInitwert).dimensions();
                try {
                    this.currentNode = new Node(this.currentNode, metaPLInitwert, this.fieldDescriptorFactory.getFieldDecriptor(metaPLInitwert.getName(), null, this.currentNode.getFeldDeskriptor()), dimensions != null && dimensions.Length > 0, this.satz);
                }
                catch (global::java.lang.NoSuchFieldException e) {
                    throw new global::java.lang.RuntimeException(e);
                }
                if (dimensions != null && dimensions.Length > 0) {
                    this.handleDimension(node.getFeldDeskriptor(), metaPLInitwert, metaPLInitwert.getName(), null, dimensions, null);
                }
                this.currentNode = node;
            }
        }
        
        [LineNumberTable(new byte[] {
            34, 136
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NodeBuilder() {
        }
        
        /// <summary>
        /// withPlVars is carried through an int that is 1 exactly when it was true; no extra fields
        /// are added.
        /// </summary>
        [LineNumberTable(105)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Node build(MetaThemenbereich metaThemenbereich, SatzInterface satzInterface, bool withPlVars) {
            int num = withPlVars ? 1 : 0;
            return this.build(metaThemenbereich, satzInterface, null, null, num != 0);
        }
        
        /// <summary>
        /// Adds the extra fields and always includes variables and initial values.
        /// </summary>
        [LineNumberTable(109)]
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public virtual Node build(MetaThemenbereich metaThemenbereich, SatzInterface satzInterface, List list, SatzInterface satzInterface2) {
            return this.build(metaThemenbereich, satzInterface, list, satzInterface2, true);
        }
        
        /// <summary>
        /// Builds with variables and initial values and without extra fields.
        /// </summary>
        [LineNumberTable(100)]
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public virtual Node build(MetaThemenbereich metaThemenbereich, SatzInterface satzInterface) {
            return this.build(metaThemenbereich, satzInterface, null, null, true);
        }
        
        /// <summary>
        /// Resolves a descriptor through the factory of the last build that had a Themenbereich;
        /// before any such build, the factory field is still null.
        /// </summary>
        [LineNumberTable(155)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] {
            "java.lang.NoSuchFieldException"
        })]
        public virtual FeldDeskriptorImpl createFeldDeskriptor(string name, int[] array, FeldDeskriptorImpl feldDeskriptorImpl) {
            return this.fieldDescriptorFactory.getFieldDecriptor(name, array, feldDeskriptorImpl);
        }
        
        /// <summary>
        /// This is reached when a nested structured type accepts this visitor, and its members
        /// become children of whatever node is current.
        /// </summary>
        [LineNumberTable(new byte[] {
            114, 108, 108, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void visitThemenbereich(MetaThemenbereich metaThemenbereich) {
            this.visitElements(metaThemenbereich.getFelder());
            this.visitElements(metaThemenbereich.getVariablen());
            this.visitElements(metaThemenbereich.getInitialisierungswerte());
        }
        
        /// <summary>
        /// This is the parent for any node created next; each visit method restores it when done.
        /// </summary>
        private Node currentNode;
        
        /// <summary>
        /// This is the record handed to every node and used to read runtime array lengths.
        /// </summary>
        private SatzInterface satz;
        
        private TBFieldDescriptorFactory fieldDescriptorFactory;
        
        private global::java.util.Map nodeMap;
        
        private bool withPlVars;
    }
}

/*
 * Builds a tree of diff nodes for comparing an old and a new plausibility definition, keyed by
 * context strings whose path segments are joined with "___PKT___". The constructor creates the
 * root node and registers it in contextNodeMap; addNode then resolves each new context's parent by
 * trimming its last segment and creates any missing intermediate nodes on the way. Fixed header
 * contexts ("PL-Struktur", "Globale Elemente" and its three sub-contexts) are derived from the
 * root context, and their nodes are looked up through the same map. Callers must add those header
 * contexts themselves before the lookup helpers return non-null nodes.
 */
using j = global::java.lang;
using u = global::java.util;
using de.melsavan.pleditor.generator.codegen.diff;
using m = de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.diff
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final
    | global::IKVM.Attributes.Modifiers.Super, true)]
    internal sealed class DiffResultTree : global::java.lang.Object
    {
        /// <summary>
        /// Maps every full context string to its node (the root, nodes added by addNode, and
        /// intermediate nodes created for missing ancestors); parent resolution in addNode depends
        /// on it.
        /// </summary>
        private global::java.util.Map contextNodeMap;

        private DiffResultTreeNode rootNode;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 2, 
        232, 52, 167, 231, 74, 102, 203, 103, 104, 104, 147, 191, 
        17, 111, 107, 115 })]
        internal DiffResultTree(m.MetaCustomPlausibilisierung oldPlausi
            , m.MetaCustomPlausibilisierung newPlausi)
        {
            contextNodeMap = null;
            rootNode = null;
            // Both definitions are required, even though only their names are read here.
            if (oldPlausi == null || newPlausi == null)
            {
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.NullPointerException();
            }

            string str;
            // When both names are set and differ, the root context shows the rename, for example
            // "Alt" and "Neu" give "Alt => Neu"; otherwise, including when either name is null,
            // the new name is used as it stands.
            if (oldPlausi.getPLName() != null && newPlausi.getPLName() != null && !global::java.lang.String.instancehelper_equals(oldPlausi.getPLName(), newPlausi.getPLName()))
            {
                global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
                str = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(oldPlausi.getPLName())).append(" => ").append(newPlausi.getPLName()).toString();
            }
            else
                str = newPlausi.getPLName();

            rootNode = new DiffResultTreeNode(str, oldPlausi, newPlausi, this);
            contextNodeMap = new global::java.util.HashMap();
            // Registering the root makes it the ancestor that addNode and getFarestExistingContext
            // finally reach.
            contextNodeMap.put(str, rootNode);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(233)]
        internal string getRootContext()
        {
            return this.getRootNode().getContext();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(224)]
        internal string getPLStrukturContext()
        {
            global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
            // Top-level sibling of the global-elements context: root plus separator plus
            // "PL-Struktur".
            return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getRootContext())).append("___PKT___").append("PL-Struktur").toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(215)]
        internal string getPlausiClassificationsContext()
        {
            global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
            return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getPlausiContext())).append("___PKT___").append("Ausprägungsgruppen").toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(206)]
        internal string getPlausiFunctionsContext()
        {
            global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
            // The functions, topic-area and classification-group contexts all hang one level below
            // getPlausiContext, so their strings are three segments long counting the root.
            return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getPlausiContext())).append("___PKT___").append("Funktionen").toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(197)]
        internal string getPlausiTBsContext()
        {
            global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
            return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getPlausiContext())).append("___PKT___").append("Themenbereiche").toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 34, 99, 171, 109, 176, 162, 104, 114, 198, 104, 114, 
        121, 110, 101, 127, 11, 107, 104, 111, 227, 59, 242, 71, 
        194, 107, 104, 143 })]
        internal DiffResultTreeNode addNode(string context, m.MetaElement oldElement, m.MetaElement newElement)
        {
            if (context == null)
            {
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.NullPointerException();
            }

            // An empty context is rejected here, after the null check, so every stored key except
            // the root's has content.
            if (global::java.lang.String.instancehelper_equals(context, ""))
            {
                string message = "Context darf nicht leer sein!";
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.IllegalArgumentException(message);
            }

            // If the direct parent already exists, the new node is attached to it without creating
            // anything else.
            string parentContext = this.getParentContext(context);
            DiffResultTreeNode parentNode = (DiffResultTreeNode)this.contextNodeMap.get(parentContext);
            if (parentNode == null)
            {
                // Finds the longest prefix of the context, cut back one segment at a time, that
                // already has a node.
                string existingContext = this.getFarestExistingContext(context);
                DiffResultTreeNode currentNode = (DiffResultTreeNode)this.contextNodeMap.get(existingContext);
                // Drops the existing prefix and the separator after it, leaving only the segments
                // still missing; for "R___PKT___X___PKT___Y___PKT___Z" with only "R" stored, this
                // leaves "X___PKT___Y___PKT___Z".
                string missingPart = global::java.lang.String.instancehelper_substring(context, global::java.lang.String.instancehelper_length(existingContext) + global::java.lang.String.instancehelper_length("___PKT___"));
                string[] missingParts = global::java.lang.String.instancehelper_split(missingPart, "___PKT___");
                // Stops one short of the end because the last segment belongs to the node being
                // added; in the example the loop creates "R___PKT___X" and then
                // "R___PKT___X___PKT___Y", and Z is attached to Y below.
                for (int i = 0; i < missingParts.Length - 1; i++)
                {
                    global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
                    existingContext = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(existingContext)).append("___PKT___").append(missingParts[i]).toString();
                    // Intermediate nodes carry no old or new element; they only give the path its
                    // structure.
                    DiffResultTreeNode intermediateNode = new DiffResultTreeNode(existingContext, null, null, this);
                    currentNode.addChildNode(intermediateNode);
                    this.contextNodeMap.put(existingContext, intermediateNode);
                    currentNode = intermediateNode;
                }

                parentNode = currentNode;
            }

            DiffResultTreeNode newNode = new DiffResultTreeNode(context, oldElement, newElement, this);
            parentNode.addChildNode(newNode);
            // Adding a context that already exists replaces its map entry, so getNode then returns
            // the newest node and the earlier one can no longer be reached through the map.
            this.contextNodeMap.put(context, newNode);
            return newNode;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(167)]
        internal DiffResultTreeNode getNode(string context)
        {
            // Returns null for a context that was never added, as HashMap.get does for a missing
            // key.
            return (DiffResultTreeNode)this.contextNodeMap.get(context);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 180, 130, 108, 100, 169 })]
        private string getParentContext(string current)
        {
            string x = current;
            // Cuts at the last separator, so "R___PKT___X___PKT___Y" becomes "R___PKT___X"; a
            // string with no separator is returned unchanged.
            int ind = j.String.instancehelper_lastIndexOf(x, "___PKT___");
            if (ind != -1)
            {
                x = j.String.instancehelper_substring(x, 0, ind);
            }

            return x;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 165, 98, 98, 40, 206 })]
        private string getFarestExistingContext(string value)
        {
            string x = value;
            // Walks up one segment per pass until a stored key is found, so the context must lie
            // under a stored context such as the root.
            for (; !contextNodeMap.containsKey(x); x = getParentContext(x))
            {
            }

            return x;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(188)]
        internal string getPlausiContext()
        {
            global::java.lang.StringBuffer.__n3f1040d18b54b1c2cd1e4b5e();
            // Root plus separator plus "Globale Elemente"; the three global sub-contexts are built
            // on this string.
            return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getRootContext())).append("___PKT___").append("Globale Elemente").toString();
        }

        internal DiffResultTreeNode getRootNode()
        {
            return this.rootNode;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(251)]
        internal DiffResultTreeNode getRootTBContextNode()
        {
            // Returns the node for the "PL-Struktur" context, or null while it has not been added.
            return this.getNode(this.getPLStrukturContext());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(129)]
        internal DiffResultTreeNode getGlobalContextNode()
        {
            return this.getNode(this.getPlausiContext());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(138)]
        internal DiffResultTreeNode getGlobalThemenbereicheContextNode()
        {
            return this.getNode(this.getPlausiTBsContext());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(147)]
        internal DiffResultTreeNode getGlobalFunctionsContextNode()
        {
            return this.getNode(this.getPlausiFunctionsContext());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(156)]
        internal DiffResultTreeNode getGlobalClassificationsContextNode()
        {
            return this.getNode(this.getPlausiClassificationsContext());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 127, 136 })]
        internal u.List getNodeChildren(string context)
        {
            // Throws NullPointerException when no node exists for the context, because the lookup
            // result is dereferenced directly.
            return this.getNode(context).getNodeChildren();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 149, 105, 105, 105, 105, 105, 233, 59 })]
        internal bool isHeaderNode(DiffResultTreeNode node)
        {
            // Compares by reference against the root and the five header nodes; a null argument
            // also yields true while any header node has not been added yet, since that lookup
            // returns null.
            if (node != this.getRootNode() && node != this.getRootTBContextNode() && (node != this.getGlobalContextNode() && node != this.getGlobalThemenbereicheContextNode()) && (node != this.getGlobalFunctionsContextNode() && node != this.getGlobalClassificationsContextNode()))
                return false;

            return true;
        }
    }
}

/*
 * Builds and looks up field descriptors for the fields, variables and initial values of a
 * topic-area tree. Construction walks the tree once as a visitor. A hierarchy stack holds the
 * names of the enclosing structured fields, and each field, variable and initial value is stored
 * in typeDescriptors under its dotted path, such as "A.B.C". Later lookups parse a path like
 * "A#2.B" into one GenericFieldDescriptor per segment, chaining each to the previous one as parent
 * and resolving its type from the map. Unknown paths raise NoSuchFieldException.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime;
using java.lang;
using java.util;
using SourceFile = IKVM.Attributes.SourceFileAttribute;

namespace de.melsavan.pleditor.generator.interpreter
{
    [Modifiers(Modifiers.Super, true)]
    [Implements(new string[] { "de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory" })]
    internal class TBFieldDescriptorFactory : AbstractElementVisitor, FieldDescriptorFactory
    {
        // One table shared by every FeldDeskriptorExt this class creates, across all instances; it
        // is created empty once when the class loads.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Hashtable MAPPINGS;
        // The key is a field's dotted path from the root topic area and the value is its
        // FeldDeskriptor; a later entry with the same path replaces an earlier one.
        private HashMap typeDescriptors;
        // Holds the names of the structured fields currently entered, root first at index 0; names
        // are pushed and popped in pairs around each nested topic area.
        private Stack hierarchy;
        // The field last reached through visitTBFeld; the visits of its class read its name,
        // dimensions and display name.
        private MetaTBFeld currentTBFeld;

        // Requires a MetaCustomPlausibilisierung, because the cast throws ClassCastException for
        // any other plausibility; only its root topic area is used.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 39, 115 })]
        public TBFieldDescriptorFactory(MetaPlausibilisierung plausi) : this(((MetaCustomPlausibilisierung)plausi).rootThemenbereich())
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        [LineNumberTable(new byte[] {
            161, 90, 134, 130, 166, 134, 130, 104, 236, 61, 
            232, 70, 130, 109, 105, 236, 60, 232, 71, 109, 
            169, 101, 109, 97, 225, 61
        })]
        public virtual FeldDeskriptorImpl getFieldDecriptor(string tbname, int[] indices, FeldDeskriptorImpl parent)
        {
            // The buffer ends up as the dotted path of parent with a trailing dot, or stays empty
            // when there is no parent.
            StringBuffer stringBuffer = new StringBuffer();
            FeldDeskriptorImpl feldDeskriptorImpl = parent;
            if (feldDeskriptorImpl != null)
            {
                // Walks from parent up to the root through getVorgaenger, pushing every descriptor
                // except the root, then pops them so that names are appended root first. Example:
                // parent C, whose predecessor B has predecessor A with none, gives the stack [C,
                // B], and the loops write "A.", "B." and then "C.", giving "A.B.C.".
                Stack stack = new Stack();
                while (feldDeskriptorImpl.getVorgaenger() != null)
                {
                    stack.push(feldDeskriptorImpl);
                    feldDeskriptorImpl = (FeldDeskriptorImpl)feldDeskriptorImpl.getVorgaenger();
                }
                while (!stack.isEmpty())
                {
                    stringBuffer.append(feldDeskriptorImpl.getFeldNameTB());
                    stringBuffer.append('.');
                    feldDeskriptorImpl = (FeldDeskriptorImpl)stack.pop();
                }
                stringBuffer.append(feldDeskriptorImpl.getFeldNameTB());
                stringBuffer.append('.');
            }
            // The new descriptor wraps the type descriptor found for the path, keeps the indices
            // as given (null for none) and links to parent.
            return new GenericFieldDescriptor(this.getTypeDescriptor(tbname, stringBuffer.toString()), indices, parent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 42, 232, 52, 235, 78, 139, 139, 131, 137 })]
        public TBFieldDescriptorFactory(MetaThemenbereich themenbereich)
        {
            this.hierarchy = new Stack();
            this.typeDescriptors = new HashMap();
            this.hierarchy = new Stack();
            // A null topic area leaves the map empty, so every later lookup throws
            // NoSuchFieldException.
            if (themenbereich != null)
            {
                // Runs the whole visitor walk now, so the factory is fully built when the
                // constructor returns.
                themenbereich.accept(this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 66, 108, 136, 132, 11, 233, 69
        })]
        private int[] parseIndices(string str)
        {
            // The text after the first '#' of a segment, for example "1#3", becomes {1, 3}; a
            // non-numeric part makes Integer.parseInt throw NumberFormatException.
            string[] array = java.lang.String.instancehelper_split(str, "#");
            int[] array2 = new int[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                array2[i] = Integer.parseInt(array[i]);
            }
            return array2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            91, 102, 132, 115, 236, 61, 242, 69
        })]
        private string getHierarchy()
        {
            // Every name is followed by a dot, so [A, B] gives "A.B." and an empty stack gives "".
            // This is the key prefix for members at the current depth.
            StringBuffer stringBuffer = new StringBuffer();
            for (int i = 0; i < hierarchy.size(); i++)
            {
                stringBuffer.append(hierarchy.get(i));
                stringBuffer.append(".");
            }
            return stringBuffer.toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            104, 141, 98, 165, 134, 132, 147, 144, 236, 58, 
            242, 74, 183
        })]
        private FeldDeskriptor getParentFieldDescriptor()
        {
            FeldDeskriptor result;
            // At top level there is no enclosing field, so the new descriptor gets a null parent.
            if (hierarchy.isEmpty())
            {
                result = null;
            }
            else
            {
                // Joins the names without a trailing dot, so [A, B] gives "A.B", which is exactly
                // the key under which field B was stored while the stack held only A.
                StringBuffer stringBuffer = new StringBuffer();
                for (int i = 0; i < hierarchy.size(); i++)
                {
                    stringBuffer.append(hierarchy.get(i));
                    if (i < hierarchy.size() - 1)
                    {
                        stringBuffer.append(".");
                    }
                }
                result = (FeldDeskriptor)this.typeDescriptors.get(stringBuffer.toString());
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 42, 135, 139, 141, 209, 139, 167
        })]
        public static string getDisplayName(MetaCustomTBFeld feld)
        {
            // Prefers the field's own Bezeichnung, then that of its class if the class is a
            // MetaCustomMerkmal, then the field name; null and empty both count as missing. For
            // example, a field with an empty Bezeichnung whose class is a topic area falls
            // straight back to its name.
            string text = feld.getBezeichnung();
            if (text == null || text.Length == 0)
            {
                if (feld.getKlasse() is MetaCustomMerkmal)
                {
                    text = ((MetaCustomMerkmal)feld.getKlasse()).getBezeichnung();
                }
            }
            if (text == null || text.Length == 0)
            {
                text = feld.getName();
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 65, 109 })]
        private void enterSubNamespace(string name)
        {
            this.hierarchy.push(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(447)]
        private string leaveSubNamespace()
        {
            return (string)this.hierarchy.pop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        [LineNumberTable(new byte[] {
            160, 83, 140, 124, 162, 162, 174, 49, 129, 162, 
            172
        })]
        private FeldDeskriptor getTypeDescriptor(string fieldName, string tbNamespace)
        {
            string key;
            // Joins namespace and name without adding a dot, so the namespace must already end
            // with one, as getFieldDecriptor builds it.
            if (tbNamespace != null && tbNamespace.Length > 0)
            {
                key = new StringBuffer(java.lang.String.valueOf(tbNamespace)).append(fieldName).toString();
            }
            else
            {
                key = fieldName;
            }
            FeldDeskriptor result;
            if (this.typeDescriptors.containsKey(key))
            {
                result = (FeldDeskriptor)this.typeDescriptors.get(key);
            }
            else
            {
                // The exception carries only the field name, not the full key.
                throw new NoSuchFieldException(fieldName);
            }
            return result;
        }

        [LineNumberTable(73)]
        static TBFieldDescriptorFactory()
        {
            TBFieldDescriptorFactory.MAPPINGS = new Hashtable();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        [LineNumberTable(new byte[] {
            57, 130, 146, 108, 231, 69, 107, 132, 108, 115, 
            162, 101, 163, 236, 47, 236, 85
        })]
        public virtual FeldDeskriptorImpl getFieldDescriptor(string typ)
        {
            FeldDeskriptorImpl feldDeskriptorImpl = null;
            // Null or empty input returns null. Each dot-separated segment becomes one descriptor
            // whose parent is the descriptor built for the previous segment.
            if (typ != null && typ.Length > 0)
            {
                string[] array = java.lang.String.instancehelper_split(typ, "\\.");
                for (int i = 0; i < array.Length; i++)
                {
                    // Only a '#' after at least one character splits off indices. "A#2#5" gives
                    // name "A" and indices {2, 5}, while a segment that starts with '#' is looked
                    // up whole with no indices.
                    int num = array[i].IndexOf('#');
                    string tbname;
                    int[] indices;
                    if (num > 0)
                    {
                        tbname = array[i].Substring(0, num);
                        indices = this.parseIndices(array[i].Substring(num + 1));
                    }
                    else
                    {
                        tbname = array[i];
                        indices = null;
                    }
                    // Example "A#2.B": first A with indices {2} and no parent is looked up as "A";
                    // then B with no indices and parent A is looked up as "A.B".
                    feldDeskriptorImpl = this.getFieldDecriptor(tbname, indices, feldDeskriptorImpl);
                }
            }
            return feldDeskriptorImpl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 113, 135, 168, 108, 108, 108, 197, 102, 117, 
            48, 165, 101, 107, 102, 97, 112, 240, 58, 229, 
            61, 230, 75, 177, 108, 108, 140, 135
        })]
        public override void visitThemenbereich(MetaThemenbereich themenbereich)
        {
            MetaCustomThemenbereich metaCustomThemenbereich = (MetaCustomThemenbereich)themenbereich;
            // With no current field this is the root topic area, whose members are keyed without
            // any prefix.
            if (this.currentTBFeld == null)
            {
                base.visitElements(metaCustomThemenbereich.getFelder());
                base.visitElements(metaCustomThemenbereich.getVariablen());
                base.visitElements(metaCustomThemenbereich.getInitialisierungswerte());
            }
            else
            {
                HashMap hashMap = this.typeDescriptors;
                // A structured field is registered under its outer path before its name is pushed,
                // so its own key and parent come from the enclosing level; it gets type value 7
                // and no mask.
                hashMap.put(new StringBuffer(java.lang.String.valueOf(this.getHierarchy())).append(this.currentTBFeld.getName()).toString(), new FeldDeskriptorExt(TBFieldDescriptorFactory.MAPPINGS, this.currentTBFeld.getName(), this.getParentFieldDescriptor(), 7, ((MetaCustomTBFeld)this.currentTBFeld).dimensions(), TBFieldDescriptorFactory.getDisplayName((MetaCustomTBFeld)this.currentTBFeld)));
                // Members of the nested topic area are then keyed under this field's name, and
                // popping afterwards restores the outer level for the field's siblings.
                this.enterSubNamespace(this.currentTBFeld.getName());
                base.visitElements(metaCustomThemenbereich.getFelder());
                base.visitElements(metaCustomThemenbereich.getVariablen());
                base.visitElements(metaCustomThemenbereich.getInitialisierungswerte());
                this.leaveSubNamespace();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 153, 135, 135, 136, 142
        })]
        public override void visitTBFeld(MetaTBFeld feld)
        {
            MetaCustomTBFeld metaCustomTBFeld = (MetaCustomTBFeld)feld;
            // Must be set before dispatching, because visitMerkmal and visitThemenbereich take the
            // name, dimensions and display name from this field; a field without a class gets no
            // descriptor.
            this.currentTBFeld = feld;
            if (feld.getKlasse() != null)
            {
                metaCustomTBFeld.getKlasse().accept(this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 166, 191, 12, 98, 130, 98, 130, 98, 130, 
            98, 162, 98, 130, 98, 130, 226, 69, 102, 159, 
            11, 101, 107, 102, 97, 102, 112, 240, 57, 5, 
            230, 75
        })]
        public override void visitMerkmal(MetaMerkmal merkmal)
        {
            int val;
            // Maps the feature's type code to the type value stored in the descriptor. For
            // example, code 3 or 4 gives 5, code 6 gives 8, and any code not listed gives 7.
            switch (merkmal.getTyp())
            {
                case 5:
                    val = 0;
                    break;
                case 1:
                    val = 2;
                    break;
                case 2:
                    val = 3;
                    break;
                case 7:
                    val = 4;
                    break;
                case 3:
                case 4:
                    val = 5;
                    break;
                case 6:
                    val = 8;
                    break;
                default:
                    val = 7;
                    break;
            }
            HashMap hashMap = this.typeDescriptors;
            // The key is the current path prefix plus the field's name, and the feature's own mask
            // is passed through.
            hashMap.put(new StringBuffer(java.lang.String.valueOf(this.getHierarchy())).append(this.currentTBFeld.getName()).toString(), new FeldDeskriptorExt(TBFieldDescriptorFactory.MAPPINGS, this.currentTBFeld.getName(), this.getParentFieldDescriptor(), val, merkmal.getMaske(), ((MetaCustomTBFeld)this.currentTBFeld).dimensions(), TBFieldDescriptorFactory.getDisplayName((MetaCustomTBFeld)this.currentTBFeld)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 212, 98, 191, 12, 98, 130, 98, 130, 98, 
            130, 98, 162, 98, 102, 130, 226, 69, 102, 159, 
            6, 101, 102, 102, 97, 97, 107, 229, 57, 5, 
            230, 75
        })]
        public override void visitPLVariable(MetaPLVariable plVariable)
        {
            // Only codes 3 and 4 get a mask, the fixed string "TT.MM.JJJJ".
            string maske = null;
            int val;
            // Same mapping as for features, except that code 6 is not listed here and so falls to
            // 7.
            switch (plVariable.getTyp())
            {
                case 5:
                    val = 0;
                    break;
                case 1:
                    val = 2;
                    break;
                case 2:
                    val = 3;
                    break;
                case 7:
                    val = 4;
                    break;
                case 3:
                case 4:
                    val = 5;
                    maske = "TT.MM.JJJJ";
                    break;
                default:
                    val = 7;
                    break;
            }
            HashMap hashMap = this.typeDescriptors;
            // Keyed by the variable's own name rather than by currentTBFeld, and given the fixed
            // display name "###PL-VARIABLE###" instead of getDisplayName.
            hashMap.put(new StringBuffer(java.lang.String.valueOf(this.getHierarchy())).append(plVariable.getName()).toString(), new FeldDeskriptorExt(TBFieldDescriptorFactory.MAPPINGS, plVariable.getName(), this.getParentFieldDescriptor(), val, maske, ((MetaCustomVariable)plVariable).dimensions(), "###PL-VARIABLE###"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 1, 98, 191, 12, 98, 130, 98, 130, 98, 
            130, 98, 162, 98, 102, 130, 226, 69, 102, 159, 
            6, 101, 102, 102, 97, 97, 107, 229, 57, 5, 
            230, 75
        })]
        public override void visitPLInitwert(MetaPLInitwert plInitwert)
        {
            string maske = null;
            int val;
            switch (plInitwert.getTyp())
            {
                case 5:
                    val = 0;
                    break;
                case 1:
                    val = 2;
                    break;
                case 2:
                    val = 3;
                    break;
                case 7:
                    val = 4;
                    break;
                case 3:
                case 4:
                    val = 5;
                    maske = "TT.MM.JJJJ";
                    break;
                default:
                    val = 7;
                    break;
            }
            HashMap hashMap = this.typeDescriptors;
            // Built exactly like a variable entry, including the fixed display name, so a variable
            // and an initial value with the same path replace one another in the map.
            hashMap.put(new StringBuffer(java.lang.String.valueOf(this.getHierarchy())).append(plInitwert.getName()).toString(), new FeldDeskriptorExt(TBFieldDescriptorFactory.MAPPINGS, plInitwert.getName(), this.getParentFieldDescriptor(), val, maske, ((MetaCustomInitwert)plInitwert).dimensions(), "###PL-VARIABLE###"));
        }
    }
}

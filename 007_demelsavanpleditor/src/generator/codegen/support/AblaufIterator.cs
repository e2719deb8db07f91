/*
 * Walks a meta-element tree with the visitor pattern and hands every custom Ablauf it reaches to a
 * caller-supplied callback. The walk starts at the element given to the constructor, goes from a
 * custom Plausibilisierung to its root Themenbereich, and there visits the Ablaeufe before the
 * Felder. Fields whose class is a Themenbereich are entered recursively, and their names are kept
 * on a stack. Each Ablauf is passed to the callback together with those names joined by dots.
 */
using System.Diagnostics;

using java.lang;
using java.util;

using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.support {
    internal class AblaufIterator : AbstractElementVisitor {
        private MetaElement metaElement;
        private CodeBlock myCode;
        
        /// <summary>
        /// Names of the fields on the path from the root to the Themenbereich being visited, with
        /// the outermost at the bottom.
        /// </summary>
        private Stack hierachy = new Stack();
        
        public AblaufIterator(MetaElement ele) {
            metaElement = ele;
        }
        
        /// <summary>
        /// The callback is stored before the visit starts because visitPLAblauf reads it.
        /// </summary>
        public virtual void eachAblauf(CodeBlock codeBlock) {
            Debug.Assert(metaElement != null);
            Debug.Assert(codeBlock != null);
            myCode = codeBlock;
            metaElement.accept(this);
        }
        
        public override void visitPlausibilisierung(MetaPlausibilisierung plausibilisierung) {
            Debug.Assert(plausibilisierung != null);
            Debug.Assert((plausibilisierung is MetaCustomPlausibilisierung));
            Debug.Assert(((MetaCustomPlausibilisierung)plausibilisierung).rootThemenbereich() != null);
            MetaCustomPlausibilisierung customPlausi = (MetaCustomPlausibilisierung)plausibilisierung;
            customPlausi.rootThemenbereich().accept(this);
        }
        
        public override void visitThemenbereich(MetaThemenbereich themenbereich) {
            Debug.Assert(themenbereich != null);
            // Ablaeufe of this level are reported before any nested Themenbereich is entered.
            for (Iterator i = themenbereich.getAblaeufe(); i.hasNext();)
                ((MetaElement)i.next()).accept(this);
            for (Iterator i = themenbereich.getFelder(); i.hasNext();)
                ((MetaElement)i.next()).accept(this);
        }

        public override void visitTBFeld(MetaTBFeld feld) {
            Debug.Assert(feld != null);
            
            if(feld.getKlasse() is MetaThemenbereich) {
                MetaThemenbereich tb = (MetaThemenbereich)feld.getKlasse();
                // Push and pop bracket the recursive visit, so sibling fields never see each
                // other's names.
                hierachy.push(feld.getName());
                tb.accept(this);
                hierachy.pop();
            }
        }

        public override void visitPLAblauf(MetaPLAblauf ablauf) {
            Debug.Assert(ablauf != null);
            Debug.Assert(ablauf is MetaCustomAblauf);
            Debug.Assert(myCode != null);
            
            this.myCode.doForAblauf((MetaCustomAblauf)ablauf, createTbHierachy());
        }

        /// <summary>
        /// Joins the stack from bottom to top, so fields "a" then "b" give "a.b".
        /// </summary>
        private string createTbHierachy() {
            StringBuffer buffer = new StringBuffer();
            Iterator i = hierachy.iterator();
            while(i.hasNext()) {
                buffer.append((string)i.next());
                if(i.hasNext()) buffer.append(".");
            }
            return buffer.toString();
        }

        internal interface CodeBlock {
            void doForAblauf(MetaCustomAblauf ablauf, string tbBez);
        }
    }
}

/*
 * Resolves the symbol that a field, array or structure access refers to, starting from the
 * helper's namespace, and keeps the resulting SymbolDescriptor for callers to read through
 * merkmal(). Field and array accesses go straight to handleField. A structure access walks its
 * elements with PrefixedPoint, which extends the namespace by each element name. The element
 * handed to doForLastStructureElement is then visited with this same instance and resolved under
 * the extended scope.
 */
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.codegen.java;

namespace de.melsavan.pleditor.generator.codegen.cpp {
    class CppGetMerkmalFromAccess : HelperVisitor {
    	/// <summary>
    	/// Stays null until handleField finds a defined symbol whose descriptor returns false from
    	/// fieldReferencesTb(); a later such lookup overwrites it.
    	/// </summary>
    	SymbolDescriptor merkmal_;
    	private string myNamespace_;

        public CppGetMerkmalFromAccess(HelperVisitorAdapter h) : base(h) {
            this.merkmal_ = null;

            // Captured once at construction; structure traversal appends to this field, so later
            // lookups in this instance use the extended scope.
            myNamespace_ = @namespace();
        }

        public virtual SymbolDescriptor merkmal() {
            return this.merkmal_;
        }

        /// <summary>
        /// Reports an error when the name is undefined in the current namespace or has no
        /// descriptor; in both error cases, and when fieldReferencesTb() is true, merkmal_ keeps
        /// its previous value.
        /// </summary>
        void handleField(MetaIdentifier field) {
            
		    if (!scope().isDefined(field, this.myNamespace_)) {
		        error(field, field.ToString()
                    + " ist nicht in diesem Gueltigkeitsbereich definiert "
                    + "(Scope:" + this.myNamespace_ + ")");
            } else {
                SymbolDescriptor desc 
                    = scope().symbolDescriptor(field, this.myNamespace_);
                if (desc == null) {
                    error(field, "fuer " + field.toString()
                        + " ist kein SymbolDescriptor definiert.");
                } else {
                    if(!desc.fieldReferencesTb()) {
                        this.merkmal_ = desc;                     
                    }
                }
            }
        }
        
        // Visitor Methods:

		public override void visitFieldAccess(MetaFieldAccess field) {
		    handleField(field.accessedField());
		}
		
		public override void visitArrayAccess(MetaArrayAccess array) {
		    handleField(array.accessedArray());
		}

		public override void visitStructureAccess(MetaStructureAccess structure) {
		    CppGetMerkmalFromAccess outer = this;
		    // Example: for elements a, b, c and namespace "ns", a and b turn the namespace into
		    // "ns.a.b", and c is then resolved as a field or array inside that scope.
		    StructureTraverser traverser = new StructureTraverser(structure);
		    traverser.eachElement(
                    new PrefixedPoint(this, outer));
    	}
        
        class PrefixedPoint : StructureTraverser.CodeBlock {
            internal CppGetMerkmalFromAccess outerInstance;
            private CppGetMerkmalFromAccess outer_;
        	internal PrefixedPoint(CppGetMerkmalFromAccess o,
        	        CppGetMerkmalFromAccess outer) {
                outerInstance = o;
                this.outer_ = outer;
            }

    		public virtual void doForStructureElement(MetaValueAccess e) {
                string elementName;
                if (e is MetaFieldAccess) {
                    elementName 
                        = ((MetaFieldAccess)e).accessedField().value();
                } else if (e is MetaArrayAccess) {
                    elementName 
                        = ((MetaArrayAccess)e).accessedArray().value();
                } else {
                    outerInstance.error(e, "ungueltiges Struktur-Element "
                            + "(Scope: "
                            + outerInstance.myNamespace_ + ")");
                    // The placeholder is still appended below, so following elements are resolved
                    // under a namespace that contains it.
                    elementName = "unresolvable";
                }

                outerInstance.myNamespace_ = outerInstance.myNamespace_ 
                                       + "." + elementName;
    		}
    		
    		public virtual void doForLastStructureElement(MetaValueAccess e) {
                // Dispatches back into visitFieldAccess or visitArrayAccess of the instance given
                // as outer, here the same visitor whose namespace was just extended.
                e.accept(outer_);
    		}
        }
        
    }
}

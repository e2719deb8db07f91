/*
 * Emits the C++ expression that reads a value from a field, array, classification reference or
 * literal, shaped by one of six strategy constants chosen at construction. The constructor turns
 * the strategy into two suffixes: derefPrefix fetches the value through the context, and
 * derefMethod converts it to string, bool, integer or real. Visitor methods print to the shared
 * output and append these suffixes. A literal whose type matches the strategy is printed as a
 * plain C++ literal instead of being wrapped in a context->create...Value call.
 */
using System;
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.codegen.java;

namespace de.melsavan.pleditor.generator.codegen.cpp {
    class CppGetValueStrategy : HelperVisitor {

        // Strategien, die beim Zugriff generiert werden sollen.

        public const int NODE_REF_STRATEGY = 0;
        public const int VALUE_STRATEGY = 1;
        public const int STRING_STRATEGY = 2;
        public const int BOOL_STRATEGY = 3;
        public const int INTEGER_STRATEGY = 4;
        public const int REAL_STRATEGY = 5;
            
        /// <summary>
        /// Selects how literals are printed and, through the constructor, the two suffixes below;
        /// only the values 0 to 5 are accepted.
        /// </summary>
        int strategy; 
    	string derefPrefix;
    	string derefMethod;

        public CppGetValueStrategy(int strategy, CppProgramCodeGenerator gen) : base(gen) {
            this.strategy = strategy;
            switch (strategy) {
                // Both suffixes stay empty, so a field access emits only its escaped name, the
                // node reference itself.
                case NODE_REF_STRATEGY:
                    derefPrefix = "";
                    derefMethod = "";
                    break;
                case VALUE_STRATEGY:
                    derefPrefix = "->get(context)";
                    derefMethod = "";
                    break;
                case STRING_STRATEGY:
                    derefPrefix = "->get(context)";
                    derefMethod = "->asString()";
                    break;
                case BOOL_STRATEGY:
                    derefPrefix = "->get(context)";
                    derefMethod = "->asBool()";
                    break;
                case INTEGER_STRATEGY:
                    derefPrefix = "->get(context)";
                    derefMethod = "->asInteger()";
                    break;
                case REAL_STRATEGY:
                    derefPrefix = "->get(context)";
                    derefMethod = "->asReal()";
                    break;

                // Any value outside 0 to 5 aborts construction with an IllegalArgumentException.
                default:
                    throw new IllegalArgumentException("Unzulaessige Strategie.");
            }
        }
        
        // Visitor Methoden:

		public override void visitFieldAccess(MetaFieldAccess field) {
		    if (!scope().isDefined(field.accessedField(), this.@namespace())) {
		        error(field, field.accessedField().ToString()
		                    + " ist nicht in diesem Gueltigkeitsbereich definiert "
		                    + "(Scope: " + this.@namespace() + ")");
		    } else {		    
    		    SymbolDescriptor sym 
    		        = scope().symbolDescriptor(field.accessedField(), this.@namespace());
    		        
    		    // Local variables are wrapped as (&name) so the suffixes apply to their address.
    		    // Under STRING_STRATEGY a non-local field x becomes x->get(context)->asString(),
    		    // and a local one becomes (&x)->get(context)->asString(), assuming escaping leaves
    		    // x unchanged.
    		    if( sym.isLokaleVariable()) {
    		        @out().print("(&");
    		    }
    		    @out().print(
    		            StringHelper.getEscapedName(field.accessedField().value()));
    		    if( sym.isLokaleVariable()) {
    		        @out().print(")");
    		    }
    		    @out().print(this.derefPrefix);
    		    @out().print(this.derefMethod);
		    }
		} 
		
		public override void visitArrayAccess(MetaArrayAccess array) {		    
		    // Only the suffixes are printed here, with no array name or index.
		    @out().print(this.derefPrefix);
		    @out().print(this.derefMethod);
		}
		
		public override void visitClassificationReference(
		        MetaClassificationReference classification) {
		    
		    ClassificationRegKeyBuilder builder 
		            = new ClassificationRegKeyBuilder();
		            
		    // The builder visits the reference to assemble the registry key, which is then
		    // embedded below as a C++ string literal.
		    classification.accept(builder);
		    string regKey = builder.regKey();
		    
		    if(classification.referenceByCode()) {
		        @out().print("context->getClassificationByCode");
		    } else {
		        @out().print("context->getClassificationByValue");
		    }
		    @out().print("(\"");
		    @out().print(regKey);
		    @out().print("\")");
		    // The classification lookup already goes through the context, so only derefMethod is
		    // appended here, never derefPrefix.
		    @out().print(this.derefMethod);
		}
		
		public override void visitLiteralAccess(MetaLiteralAccess l) {
		    // Dispatches to the literal's own visit method in this class, so the strategy decides
		    // how it is printed.
		    l.accessedLiteral().accept(this);
		} 
		
		public override void visitNumber(MetaNumber number) {
		    if (strategy == INTEGER_STRATEGY) {
		        // longValue drops the fractional part, so 3.7 is emitted as 3 under
		        // INTEGER_STRATEGY.
		        @out().print(number.value().longValue());
		    } else if (strategy == REAL_STRATEGY) {
		        @out().print(number.value());
		    } else {
		        // Other strategies wrap the number in a context-created value and append only
		        // derefMethod, e.g. context->createNumberValue(n)->asString() under
		        // STRING_STRATEGY.
		        @out().print("context->createNumberValue(");
		        @out().print(number.value());
		        @out().print(")");
		        @out().print(this.derefMethod);
		    }
		} 
		
        public override void visitBoolean(MetaBoolean b) {
            if(strategy == BOOL_STRATEGY) {
                // Under BOOL_STRATEGY the boolean's own text is printed directly as the C++
                // literal.
                @out().print(b.value());
            } else {
                // Other strategies map the boolean onto the PL_TRUE or PL_FALSE constant inside a
                // context-created value.
                if(b.value().equals(global::java.lang.Boolean.TRUE)) {
                    @out().print("context->createBoolValue(PL_TRUE)");
                } else {
                    @out().print("context->createBoolValue(PL_FALSE)");
                }
                @out().print(this.derefMethod);
            }
		} 
		
		public override void visitString(MetaString s) {
		    if(strategy == STRING_STRATEGY) {
		        // Under STRING_STRATEGY the escaped text becomes a plain C++ string literal; other
		        // strategies pass it to createStringValue.
		        @out().print("\"");
                @out().print(StringHelper.getEscapedStringValue(s.value()));
                @out().print("\"");
		    } else {
                @out().print("context->createStringValue");
                    @out().print("(\"");
                @out().print(StringHelper.getEscapedStringValue(s.value()));
                @out().print("\")");
                @out().print(this.derefMethod);
            }
        }
        
		public override void visitNoValue(MetaNoValue v) {
		    // This method does not branch on the strategy, so it always prints a context-created
		    // invalid value followed by derefMethod.
		    @out().print("context->createInvalidValue()");
		    @out().print(this.derefMethod);
		} 		
    }
}

/*
 * Root node for a program. It holds a name, a top-level statement sequence, an ordered list of
 * MetaProgramParameter objects, message context infos, an optional external element and four
 * flags. The constructors chain: the three-argument one runs the two-argument one and then
 * replaces the parameter list, and the sequence-and-flag one uses the name Program. The span is
 * copied from the statement sequence. Visitors reach the node through visitProgram, whether it is
 * entered through accept or through delegateAcceptOnRightValue.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaProgram : MetaElement {
        /// <summary>
        /// This is the same text as the literal the hierarchical constructor passes, so programs
        /// built that way report name() as Program.
        /// </summary>
        public const string DEFAULT_NAME = "Program";

        private string myName;

        private MetaStatementSequence myStatements;

        /// <summary>
        /// The elements are expected to be MetaProgramParameter objects, because parameterAt casts
        /// each element to that type.
        /// </summary>
        private global::java.util.Vector myParameters;

        private global::de.melsavan.pleditor.generator.common.MessageContextInterface myContextInfos;

        /// <summary>
        /// All four flags start false. Only myContainsHierarchicalFunction is fixed at construction
        /// and has no setter; the other three each have a setter.
        /// </summary>
        private bool hasToReturnValue;

        private bool myContainsHierarchicalFunction;

        private bool canHaveSelfAccess;

        private bool plausiStatementsAllowed;

        /// <summary>
        /// A null value means the program stands on its own; a non-null element makes isExternal()
        /// return true.
        /// </summary>
        private MetaElement externalElement;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 164, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            visitor.visitProgram(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(211)]
        public virtual global::java.util.Iterator parameters() {
            // Iterates the parameters in insertion order.
            return this.myParameters.iterator();
        }

        public virtual MetaStatementSequence statements() {
            return this.myStatements;
        }

        public virtual bool containsHierarchicalFunction() {
            return this.myContainsHierarchicalFunction;
        }

        public virtual string name() {
            return this.myName;
        }

        public virtual bool isHasToReturnValue() {
            return this.hasToReturnValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(241)]
        public virtual MetaProgramParameter parameterAt(int index) {
            // The index must lie between 0 and numberOfParameters() - 1, because Vector.elementAt
            // throws otherwise.
            return (MetaProgramParameter) this.myParameters.elementAt(index);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(221)]
        public virtual int numberOfParameters() {
            return this.myParameters.size();
        }

        public virtual global::de.melsavan.pleditor.generator.common.MessageContextInterface contextInfos() {
            return this.myContextInfos;
        }

        public virtual bool isExternal() {
            if (externalElement != null) {
                return true;
            }
            return false;
        }

        public virtual MetaElement getExternalElement() {
            return this.externalElement;
        }

        public virtual void setName(string programName) {
            this.myName = programName;
        }

        public virtual bool isCanHaveSelfAccess() {
            return this.canHaveSelfAccess;
        }

        public virtual bool isPlausiStatementsAllowed() {
            return this.plausiStatementsAllowed;
        }

        public virtual void setContextInfos(global::de.melsavan.pleditor.generator.common.MessageContextInterface infos) {
            this.myContextInfos = infos;
        }

        public virtual void setCanHaveSelfAccess(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.canHaveSelfAccess = (0 != num ? true : false);
        }

        public virtual void setHasToReturnValue(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.hasToReturnValue = (0 != num ? true : false);
        }

        public virtual void setPlausiStatementsAllowed(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.plausiStatementsAllowed = (0 != num ? true : false);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 83, 109
        })]
        public virtual void addParameter(MetaProgramParameter parameter) {
            // Appends at the end, so the new parameter gets index numberOfParameters() - 1. When
            // the program was built with a parameter vector, this appends to the caller's vector.
            this.myParameters.add(parameter);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            46, 232, 43, 103, 103, 107, 103, 103,
            103, 103, 135, 231, 78, 103, 103, 131,
            159, 1
        })]
        public MetaProgram(string programName, MetaStatementSequence statementSequence) {
            this.myName = null;
            this.myStatements = null;
            this.myParameters = new global::java.util.Vector();
            this.myContextInfos = null;
            this.hasToReturnValue = false;
            this.myContainsHierarchicalFunction = false;
            this.canHaveSelfAccess = false;
            this.plausiStatementsAllowed = false;
            this.externalElement = null;
            this.myName = programName;
            this.myStatements = statementSequence;
            // With a null sequence, all four position fields stay at -1. Otherwise the program
            // covers exactly its statements, so a sequence from 1:1 to 20:3 gives the program the
            // span 1:1 to 20:3.
            if (statementSequence != null) {
                this.setSourceLocation(statementSequence.startLine(), statementSequence.startColumn(), statementSequence.endLine(), statementSequence.endColumn());
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            87, 106, 103
        })]
        public MetaProgram(string programName, MetaStatementSequence statementSequence, global::java.util.Vector parameterVector) : this(programName, statementSequence) {
            // The empty vector made by the chained constructor is replaced by the caller's vector,
            // which is shared, not copied. It must not be null, because the parameter methods call
            // it directly.
            this.myParameters = parameterVector;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 104, 98, 110, 103
        })]
        public MetaProgram(MetaStatementSequence statementSequence, bool hierarchicalFunction) : this("Program", statementSequence) {
            int num;
            if (hierarchicalFunction) {
                num = 1;
            }
            else {
                num = 0;
            }
            // The name is Program and the parameter list is empty here. For example,
            // MetaProgram(seq, true) gives containsHierarchicalFunction() true, and no setter can
            // change that later.
            this.myContainsHierarchicalFunction = (0 != num ? true : false);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(287)]
        public override string toString() {
            // For example, the name Main prints as Program 'Main', and a null name prints as
            // Program 'null', because StringBuilder.append writes null strings that way.
            return new global::java.lang.StringBuilder().append("Program '").append(this.name()).append("'").toString();
        }

        public virtual void setExternalElement(MetaElement element) {
            this.externalElement = element;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 244, 105
        })]
        public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor) {
            // Lets the program be handled as a right value while dispatching to visitProgram, just
            // as accept does.
            this.accept(visitor);
        }
    }
}

/*
 * A call node that can serve both as a statement and as a factor inside an expression. To the
 * identifier handled by MetaCallStatement it adds an ordered list of parameter factors and four
 * flags: standalone, property, ampersand use and property keyword use. The flags start false and
 * are set afterwards. Visitors reach the node through visitFunctionCall, whether it is entered
 * through accept or through delegateAcceptOnFactor.
 */
namespace de.melsavan.pleditor.generator.meta {
    using System;

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    [global::IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.meta.MetaCanBeFactor" })]
    internal class MetaFunctionCall : MetaCallStatement, MetaCanBeFactor {
        // The elements are expected to be MetaFactor objects, because parameterAt casts each
        // element it returns to that type.
        private global::java.util.Vector myParameters;

        private bool standalone;

        private bool property;

        private bool usingAmpersand;

        private bool usingPropertyKeyword;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(96)]
        public virtual global::java.util.Iterator parameters() {
            // Iterates the stored vector in insertion order.
            return this.myParameters.iterator();
        }

        public virtual bool isStandalone() {
            return this.standalone;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(106)]
        public virtual int numberOfParameters() {
            return this.myParameters.size();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(123)]
        public virtual MetaFactor parameterAt(int index) {
            // The index must lie between 0 and numberOfParameters() - 1, because Vector.elementAt
            // throws for anything outside that range, such as index 2 on a two-parameter call.
            return (MetaFactor) this.myParameters.elementAt(index);
        }

        public virtual bool isProperty() {
            return this.property;
        }

        public virtual bool isUsingPropertyKeyword() {
            return this.usingPropertyKeyword;
        }

        public virtual bool isUsingAmpersand() {
            return this.usingAmpersand;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            124, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            visitor.visitFunctionCall(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            15, 233, 45, 107, 103, 103, 103, 231,
            80
        })]
        public MetaFunctionCall(MetaFunctionIdentifier identifier) : base(identifier) {
            // The call starts with an empty, non-null parameter list, so numberOfParameters()
            // returns 0 and parameters() yields nothing.
            this.myParameters = new global::java.util.Vector();
            this.standalone = false;
            this.property = false;
            this.usingAmpersand = false;
            this.usingPropertyKeyword = false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            30, 233, 30, 107, 103, 103, 103, 231,
            96, 103
        })]
        public MetaFunctionCall(MetaFunctionIdentifier identifier, global::java.util.Vector parameterVector) : base(identifier) {
            this.myParameters = new global::java.util.Vector();
            this.standalone = false;
            this.property = false;
            this.usingAmpersand = false;
            this.usingPropertyKeyword = false;
            // The caller's vector is stored itself, not copied, so later changes the caller makes
            // to it show up in this call. It must not be null, because the parameter methods call
            // it directly.
            this.myParameters = parameterVector;
        }

        public virtual void setIsStandalone(bool value) {
            int num;
            // The value is stored as given; the round trip through an int does not change it. The
            // other boolean setters follow the same pattern.
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.standalone = (0 != num ? true : false);
        }

        public virtual void setIsProperty(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.property = (0 != num ? true : false);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 70, 105
        })]
        public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor) {
            // Lets code that holds this node as a factor dispatch to it without knowing the
            // concrete type; it ends in visitFunctionCall, just as accept does.
            this.accept(visitor);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(193)]
        public override string toString() {
            // For example, a standalone call prints fcall (standalone=true); the name and the
            // parameters are not included.
            return new global::java.lang.StringBuilder().append("fcall (standalone=").append(global::java.lang.Boolean.toString(this.isStandalone())).append(")").toString();
        }

        public virtual void setUsingAmpersand(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.usingAmpersand = (0 != num ? true : false);
        }

        public virtual void setUsingPropertyKeyword(bool value) {
            int num;
            if (value) {
                num = 1;
            }
            else {
                num = 0;
            }
            this.usingPropertyKeyword = (0 != num ? true : false);
        }
    }
}

/*
 * Carries code generation error and warning messages inside an unchecked exception, so that one
 * throw can report many problems. Callers add messages one at a time, or merge them from another
 * instance with addMessagesFrom. The messages can then be read as arrays or iterators, as
 * newline-terminated text, or as HTML fragments. Each list keeps its messages in the order they
 * were added.
 */
namespace de.melsavan.pleditor.generator.codegen.support {

    using System;
    using System.Runtime.Serialization;

    [Serializable]
    internal class CodegenException : global::java.lang.RuntimeException {
        #region Fields
        
        /// <summary>
        /// Holds the ErrorMessage objects in the order they were added.
        /// </summary>
        private global::java.util.Vector errorList;
        
        /// <summary>
        /// Holds the WarningMessage objects in the order they were added.
        /// </summary>
        private global::java.util.Vector warningList;
        #endregion
        #region Constructors
        
        /// <summary>
        /// Both lists start empty, so hasErrors and hasWarnings are false until messages are added.
        /// </summary>
        public CodegenException(string message)
            : base(message) {
            this.errorList = new global::java.util.Vector();
            this.warningList = new global::java.util.Vector();
        }
        
        protected CodegenException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
        #region Methods
        
        public virtual void addError(de.melsavan.pleditor.generator.common.ErrorMessage error) {
            this.errorList.addElement(error);
        }
        
        /// <summary>
        /// True once at least one error has been added, either directly or through addMessagesFrom.
        /// </summary>
        public virtual bool hasErrors() {
            if (this.errorList.size() > 0) {
                return true;
            }
            return false;
        }
        
        public virtual bool hasWarnings() {
            if (this.warningList.size() > 0) {
                return true;
            }
            return false;
        }
        
        public virtual void addWarning(de.melsavan.pleditor.generator.common.WarningMessage warning) {
            this.warningList.addElement(warning);
        }
        
        /// <summary>
        /// Each error's toString is followed by a newline, including the last one. Two errors
        /// therefore give "e1\ne2\n", and no errors give an empty string.
        /// </summary>
        public virtual string errorsAsText() {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            global::java.util.Iterator iterator = this.errorIterator();
            while (iterator.hasNext()) {
                de.melsavan.pleditor.generator.common.ErrorMessage error = (de.melsavan.pleditor.generator.common.ErrorMessage)iterator.next();
                buffer.append(error.toString());
                buffer.append('\n');
            }
            return buffer.toString();
        }
        
        /// <summary>
        /// Uses the same format as errorsAsText, with one newline-terminated line per warning.
        /// </summary>
        public virtual string warningsAsText() {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            global::java.util.Iterator iterator = this.warningIterator();
            while (iterator.hasNext()) {
                de.melsavan.pleditor.generator.common.WarningMessage warning = (de.melsavan.pleditor.generator.common.WarningMessage)iterator.next();
                buffer.append(warning.toString());
                buffer.append('\n');
            }
            return buffer.toString();
        }
        
        /// <summary>
        /// The zero-length array only supplies the element type. toArray returns a new ErrorMessage
        /// array that holds every error in insertion order.
        /// </summary>
        public virtual de.melsavan.pleditor.generator.common.ErrorMessage[] errors() {
            return (de.melsavan.pleditor.generator.common.ErrorMessage[])this.errorList.toArray(new de.melsavan.pleditor.generator.common.ErrorMessage[0]);
        }
        
        public virtual de.melsavan.pleditor.generator.common.WarningMessage[] warnings() {
            return (de.melsavan.pleditor.generator.common.WarningMessage[])this.warningList.toArray(new de.melsavan.pleditor.generator.common.WarningMessage[0]);
        }
        
        /// <summary>
        /// The iterator walks the live error list, so adding errors while it is in use affects that
        /// iteration.
        /// </summary>
        public virtual global::java.util.Iterator errorIterator() {
            return this.errorList.iterator();
        }
        
        public virtual global::java.util.Iterator warningIterator() {
            return this.warningList.iterator();
        }
        
        /// <summary>
        /// Appends the other exception's errors and then its warnings after this instance's
        /// existing messages, keeping their order. The other instance's lists are only read.
        /// </summary>
        public virtual void addMessagesFrom(CodegenException other) {
            global::java.util.Iterator errorIter = other.errorIterator();
            while (errorIter.hasNext()) {
                this.errorList.add(errorIter.next());
            }
            global::java.util.Iterator warningIter = other.warningIterator();
            while (warningIter.hasNext()) {
                this.warningList.add(warningIter.next());
            }
        }
        
        /// <summary>
        /// The break tag goes between entries only, never before the first entry or after the last.
        /// Three errors give e1, break, e2, break, e3, and no errors give an empty string.
        /// </summary>
        public virtual string errorsAsTextHTML() {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            global::java.util.Iterator iterator = this.errorIterator();
            int count = 0;
            while (iterator.hasNext()) {
                de.melsavan.pleditor.generator.common.ErrorMessage error = (de.melsavan.pleditor.generator.common.ErrorMessage)iterator.next();
                if (count > 0) {
                    buffer.append("<BR></BR>");
                }
                buffer.append(error.toStringHTML());
                ++count;
            }
            return buffer.toString();
        }
        
        /// <summary>
        /// Uses the same separator rule as errorsAsTextHTML, applied to the warnings' toStringHTML
        /// output.
        /// </summary>
        public virtual string warningsAsTextHTML() {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            global::java.util.Iterator iterator = this.warningIterator();
            int count = 0;
            while (iterator.hasNext()) {
                de.melsavan.pleditor.generator.common.WarningMessage warning = (de.melsavan.pleditor.generator.common.WarningMessage)iterator.next();
                if (count > 0) {
                    buffer.append("<BR></BR>");
                }
                buffer.append(warning.toStringHTML());
                ++count;
            }
            return buffer.toString();
        }
        #endregion
    }
}

/*
 * Holds three strings describing an object, namely its ID, pakage and class, each with a getter
 * and a setter. MetaElement creates one lazily in getMetaObjectContext and hands it out for
 * callers to fill.
 */
namespace de.melsavan.pleditor.generator.meta {
    using System;

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaObjectContext : global::java.lang.Object {
        /// <summary>
        /// All three fields start as null, since the constructor assigns nothing, and stay null
        /// until their setters run; no value is checked.
        /// </summary>
        internal string objectID;

        internal string objectPakage;

        internal string objectClass;

        public virtual string getObjectPakage() {
            return this.objectPakage;
        }

        public virtual string getObjectID() {
            return this.objectID;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            4, 136
        })]
        public MetaObjectContext() {
        }

        public virtual void setObjectID(string id) {
            this.objectID = id;
        }

        public virtual void setObjectPakage(string pakage) {
            this.objectPakage = pakage;
        }

        public virtual string getObjectClass() {
            return this.objectClass;
        }

        public virtual void setObjectClass(string className) {
            this.objectClass = className;
        }
    }
}

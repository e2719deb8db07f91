/*
 * Defines the common base for messages that carry a required text, an optional line and column,
 * and a context object that decides how the message is rendered. toString and toStringHTML hand
 * the message to its context for formatting and fall back to the bare text only when the context
 * is null. Subclasses supply only messageType, which the context places in front of the text.
 * Instances are serializable both as Java and .NET objects, with state handled by the
 * Serialization helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.common
{
    // Die Basisklasse, die die Nachrichten kapselt.
    [Implements(new string[] { "java.io.Serializable" })]
    [Modifiers(Modifiers.Synchronized | Modifiers.Abstract, true)]
    [Serializable]
    abstract class AbstractMessage : java.lang.Object, java.io.Serializable.__Interface, ISerializable
    {
        // Same text the first constructor passes literally to its DefaultMessageContext.
        private const string DEFAULT_CONTEXT = "Keine Informationen ueber den Kontext verfuegbar";

        // Null only when the four-argument constructor receives a null context; the three-argument
        // constructor always installs a DefaultMessageContext.
        private MessageContextInterface messageContext;
        private string messageText;
        // Both positions start at -1, which DefaultMessageContext treats as absent and leaves out
        // of the formatted output.
        private int lineNumber;
        private int columnNumber;

        [LineNumberTable(new byte[] { 
            160, 68, 102, 136, 109, 162, 135
         })]
        public override string toString()
        {
            string result;
            // With a context, formatting is delegated and the context reads type, text, line and
            // column back through the public accessors; without one, only the raw text is
            // returned.
            if (this.messageContext != null)
            {
                result = this.messageContext.toString(this);
            }
            else
            {
                result = this.message();
            }
            return result;
        }
        
        [LineNumberTable(new byte[]{160, 85, 102, 136, 109,
 162, 135})]
        public virtual string toStringHTML()
        {
            string result;
            if (this.messageContext != null)
            {
                // Same null fallback as toString, but the context gets the chance to produce HTML.
                result = this.messageContext.toStringHTML(this);
            }
            else
            {
                result = this.message();
            }
            return result;

        }
        
        [LineNumberTable(new byte[]{33, 232, 41, 103, 103, 103, 231, 86,
 131, 176, 112, 103, 103, 103})]
        public AbstractMessage(string pMessage, int pLine, int pColumn)
        {
            // Fields are reset to their defaults before validation, so the null check below throws
            // before any argument is stored.
            this.messageContext = null;
            this.messageText = null;
            this.lineNumber = -1;
            this.columnNumber = -1;
            // A null text is rejected, so message() never returns null for a constructed instance.
            if (pMessage == null)
            {
                throw new java.lang.IllegalArgumentException("Die Nachricht darf nicht null sein!");
            }
            this.messageContext = new DefaultMessageContext("Keine Informationen ueber den Kontext verfuegbar");
            this.messageText = pMessage;
            this.lineNumber = pLine;
            this.columnNumber = pColumn;
        }
               
        [LineNumberTable(new byte[]{63, 232, 11, 103, 103, 103, 231, 116,
 131, 176, 103, 103, 103, 104})]
        public AbstractMessage(MessageContextInterface pContext, string pMessage, int pLine, int pColumn)
        {
            this.messageContext = null;
            this.messageText = null;
            this.lineNumber = -1;
            this.columnNumber = -1;
            if (pMessage == null)
            {
                throw new java.lang.IllegalArgumentException("Die Nachricht darf nicht null sein!");
            }
            // No check here: a null context is accepted and makes toString fall back to the plain
            // message.
            this.messageContext = pContext;
            this.messageText = pMessage;
            this.lineNumber = pLine;
            this.columnNumber = pColumn;
        }
        
        public virtual int line()
        {
            return this.lineNumber;
        }
        
        public virtual int column()
        {
            return this.columnNumber;
        }
        
        public virtual MessageContextInterface context()
        {
            return this.messageContext;
        }

        public virtual string message()
        {
            return this.messageText;
        }

        // Type label that DefaultMessageContext.toString writes in front of the context text.
        public abstract string messageType();
        
        // Constructor for deserialization
        [HideFromJava]
        protected AbstractMessage(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
        
        [HideFromJava]
        [SecurityCritical]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }
        
        // Explicit interface implementation forwards to the protected virtual method, so
        // subclasses can override serialization.
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }
    }
}

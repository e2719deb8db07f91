/*
 * Gives messages a context described by a plain string and turns an AbstractMessage into one line
 * of text. The line shown is adjusted by getLineForDisplay, either by an explicit correction set
 * through setLineNumberCorrection or, when none is set, by an offset picked from the first word of
 * the context text. toString(AbstractMessage) writes the type, context and text, then adds a
 * bracketed position part only for the line and column that are not -1. The HTML variant returns
 * the same plain text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;

namespace de.melsavan.pleditor.generator.common
{
    /// <summary>
    /// Dieses MessageContextInterface bietet die Standardimplementierung,
    /// bei der der Kontext als einfache Zeichenfolge angegeben wird.
    /// </summary>
    [Implements(new string[] {
        "de.melsavan.pleditor.generator.common.MessageContextInterface"})]
    [Modifiers(Modifiers.Synchronized, true)]
    [Serializable]
    class DefaultMessageContext : java.lang.Object, MessageContextInterface, java.io.Serializable.__Interface, ISerializable
    {
        private const long serialVersionUID = 4385390139260816306L;

        protected internal string textContext;
        // Null until setLineNumberCorrection is called; once set, it replaces the prefix-based
        // offsets in getLineForDisplay.
        protected internal java.lang.Integer lineNumberCorrection;
        
        // Gibt ggf. den Zeilenindex im edt-File für das Ergebnis-PLD-File zurück.
        [LineNumberTable(new byte[]{109, 130, 136,
 110, 162, 136, 146, 100, 98, 146, 101, 98, 146, 196
})]
        public virtual int getLineForDisplay(int pResultOfIndex)
        {
            int i = pResultOfIndex;
            // An explicit correction takes priority: with a correction of 3, index 10 becomes 13
            // and the prefix of textContext is not looked at.
            if (this.lineNumberCorrection != null)
            {
                i += this.lineNumberCorrection.intValue();
            }
            else if (this.textContext != null)
            {
                // Only consulted without a correction; the first matching prefix wins, e.g.
                // "Merkmal ..." with index 10 gives 8, and any other or null text leaves the index
                // unchanged.
                if (java.lang.String.instancehelper_startsWith(this.textContext, "Eigenschaft"))
                {
                    i += -1;
                }
                else if (java.lang.String.instancehelper_startsWith(this.textContext, "Merkmal"))
                {
                    i += -2;
                }
                else if (java.lang.String.instancehelper_startsWith(this.textContext, "Pruefung"))
                {
                    i += -1;
                }
            }
            return i;
        }
        [LineNumberTable(new byte[]{ 37, 102, 134, 109, 108, 109, 108, 108, 141,
109, 101, 170, 134, 172, 131, 108, 173, 134, 172, 131, 108, 178, 134, 140,
162, 108, 109, 108, 172})]
        public virtual string toString(AbstractMessage pAbstractMessage)
        {
            StringBuffer stringBuffer = new StringBuffer();
            if (pAbstractMessage != null)
            {
                stringBuffer.append(pAbstractMessage.messageType());
                stringBuffer.append(" (");
                stringBuffer.append(this.textContext);
                stringBuffer.append(")");
                stringBuffer.append(": ");
                stringBuffer.append(pAbstractMessage.message());
                // The -1 test below is applied to the corrected line, not to the raw value stored
                // in the message.
                int lineForDisplay = this.getLineForDisplay(pAbstractMessage.line());
                bool flag = lineForDisplay > -1;
                bool flag2 = pAbstractMessage.column() > -1;
                if (flag || flag2)
                {
                    stringBuffer.append(" [");
                }
                if (flag)
                {
                    stringBuffer.append("Zeile ");
                    stringBuffer.append(Integer.toString(lineForDisplay));
                }
                // Separator is written only when both parts are present, so a lone line or column
                // has no stray comma.
                if (flag && flag2)
                {
                    stringBuffer.append(", ");
                }
                if (flag2)
                {
                    stringBuffer.append("Position ");
                    stringBuffer.append(Integer.toString(pAbstractMessage.column()));
                }
                if (flag || flag2)
                {
                    stringBuffer.append("]");
                }
            }
            else
            {
                // A null message still produces output; it starts with a space because there is no
                // type to place in front of it.
                stringBuffer.append(" (");
                stringBuffer.append(this.textContext);
                stringBuffer.append(")");
                stringBuffer.append(": Leere Fehlermeldung.");
            }
            return stringBuffer.toString();
        }

        [LineNumberTable(new byte[]{29, 108})]
        public virtual void setLineNumberCorrection(int n)
        {
            // Boxed so that a correction of 0 can still be told apart from no correction.
            this.lineNumberCorrection = new java.lang.Integer(n);
        }

        [LineNumberTable(145)]
        public virtual string toStringHTML(AbstractMessage result)
        {
            // No HTML-specific formatting; callers of toStringHTML get exactly the plain toString
            // result.
            return this.toString(result);
        }

        [LineNumberTable(new byte[]{160, 78, 150, 199})]
        public override string toString()
        {
            string result;
            // Null and empty context texts both fall back to the fixed label "Kontext".
            if (this.textContext != null && this.textContext.Length > 0)
            {
                result = this.textContext;
            }
            else
            {
                result = "Kontext";
            }
            return result;
        }

        [LineNumberTable(new byte[]{18, 232, 53, 135, 231, 74, 103})]
        public DefaultMessageContext(string description)
        {
            this.textContext = null;
            this.lineNumberCorrection = null;
            this.textContext = description;
        }

        // Constructor for deserialization
        [HideFromJava]
        protected DefaultMessageContext(SerializationInfo info, StreamingContext context)
        {
            Serialization.readObject(this, info);
        }
        
        [SecurityCritical]
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject(this, info);
        }
        
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }
    }
}

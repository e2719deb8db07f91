/*
 * Records one frame of program execution: the field structure, the program descriptor and the
 * current line. It also renders that frame as a label. toString uses the override message when one
 * is set. Otherwise it uses the name of the descriptor's plausi element, or "Programm" if there is
 * none, followed by " [Zeile n]".
 */
using System;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.meta.generated;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace de.melsavan.pleditor.generator.interpreter
{
    /// <original>de.melsavan.pleditor.generator.interpreter.ProgramStackInfo</original>
    internal class ProgramStackInfo : java.lang.Object
    {
        [LineNumberTable(new byte[]
		{
			159, 176, 8, 231, 70, 103, 103, 103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgramStackInfo(FeldDeskriptorImpl structure, ProgramDescriptor programDescriptor, Integer line)
        {
            // While the message is null, toString derives the label from the descriptor.
            this.toStringMessage = null;
            this.structure = structure;
            this.programDescriptor = programDescriptor;
            this.line = line;
        }

        public virtual FeldDeskriptorImpl getStructure()
        {
            return this.structure;
        }

        public virtual ProgramDescriptor getProgramDescriptor()
        {
            return this.programDescriptor;
        }

        public virtual Integer getLine()
        {
            return this.line;
        }

        [LineNumberTable(new byte[]
		{
			10, 103, 166, 149, 118, 162, 134, 159, 
			22, 162, 159, 22
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            string text = this.toStringMessage;
            if (text == null)
            {
                string text2;
                // A missing descriptor or plausi element falls back to the generic label.
                if (this.programDescriptor != null && this.programDescriptor.getPlausiElement() != null)
                {
                    text2 = ((MetaMelsavanObjekt)this.programDescriptor.getPlausiElement()).getName();
                }
                else
                {
                    text2 = "Programm";
                }
                text = new StringBuffer(java.lang.String.valueOf(text2)).append(" [Zeile ").append(this.line).append("]").toString();
            }
            else
            {
                // A set message replaces only the name part; the line suffix is still appended.
                text = new StringBuffer(java.lang.String.valueOf(text)).append(" [Zeile ").append(this.line).append("]").toString();
            }
            return text;
        }

        /// <summary>
        /// Setting null restores the label derived from the descriptor.
        /// </summary>
        public virtual void setToStringMessage(string toStringMessage)
        {
            this.toStringMessage = toStringMessage;
        }

        public virtual string getToStringMessage()
        {
            return this.toStringMessage;
        }

        private FeldDeskriptorImpl structure;

        private ProgramDescriptor programDescriptor;

        private Integer line;

        private string toStringMessage;
    }
}

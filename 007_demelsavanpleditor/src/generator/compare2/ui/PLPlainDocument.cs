using System;
using System.Runtime.CompilerServices;
using java.lang;
using javax.swing.text;
using de.melsavan.pleditor.generator.meta.generated;
using String = System.String;

namespace de.melsavan.pleditor.generator.compare2.ui
{
    /// <summary>
    /// Dies ist eine Utility-Klasse um in die PlainDocumente Validierungen einzubauen
    /// * die Länge ist auf die Länge des Merkmals beschränkt
    /// * neue Zeichen nur dann einfügen, wenn der gesamt String auch Länge
    /// * dynamische Tausender Punkt setzung
    /// </summary>
    [Serializable]
    internal class PLPlainDocument : PlainDocument
    {
        // Serializable UID
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Null means no length cap; only set when the field's feature has a positive length.
        /// </summary>
        private Long maxLength;

        private bool modifyInput;
        private bool showThousandSeparator;
        private bool isNumber;

        /// <summary>
        /// Stays -1 until the first reformat; afterwards it holds the cursor index within the
        /// reformatted text.
        /// </summary>
        private int caretPosition = -1;
        /// <summary>
        /// Set only while replace() runs, so that its internal removal does not reformat; the
        /// insertion that follows reformats the whole text anyway.
        /// </summary>
        private bool isActionReplace = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PLPlainDocument( MetaTBFeld feld )
        {
            this.maxLength = null;
            this.modifyInput = true;
            this.showThousandSeparator = false;
            this.isNumber = false;

            if (feld != null && feld.getKlasse() is MetaMerkmal)
            {
                MetaMerkmal merkmal = (MetaMerkmal)feld.getKlasse();
                if (merkmal.getLaenge() > 0)
                {
                    this.maxLength = new Long(merkmal.getLaenge());
                }
            }

            if (feld != null && feld.getKlasse() is MetaMerkmal)
            {
                MetaMerkmal merkmal = (MetaMerkmal)feld.getKlasse();
                // Only these two type codes turn on thousands formatting; every other feature type
                // is treated as plain text.
                this.isNumber = (merkmal.getTyp() == 1 ||
                                 merkmal.getTyp() == 5);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void insertStringWithThousandSeparator( int offs, String str, AttributeSet a )
        {
            bool longEnough = true;
            // Builds the full text as it would look after the insertion, so the check and the
            // formatting see the complete value.
            StringBuffer buffer = new StringBuffer(this.getText(0, offs));
            buffer.append(str);
            if (this.getLength() - offs >= 0)
            {
                buffer.append(this.getText(offs, this.getLength() - offs));
            }

            // The cursor goal is the end of the inserted text, counted in the text before
            // reformatting.
            String withSep = updateStringWithThousandSeparator(buffer.toString(), (offs + str.Length));

            if (maxLength != null)
            {
                // The cap counts the separator dots too: with a cap of 5, "1234" plus "5" gives
                // "12.345" (6 characters), and the input is dropped.
                longEnough = withSep.Length <= maxLength.longValue();
            }
            if (longEnough)
            {
                // The whole content is rewritten, not only the inserted part; callers read
                // getCaretPosition() to put the cursor back.
                this.replaceText(withSep, a);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void insertStringOld( int offs, String str, AttributeSet a )
        {
            bool longEnough = true;
            StringBuffer buffer = new StringBuffer(this.getText(0, offs));
            buffer.append(str);
            if ((this.getLength() - offs) >= 0)
            {
                buffer.append(this.getText(offs, this.getLength() - offs));
            }
            if (maxLength != null)
            {
                // Here the cap counts raw characters, because no dots are added.
                longEnough = buffer.length() <= maxLength.longValue();
            }
            if (longEnough)
            {
                base.insertString(offs, str, a);
            }
        }

        /// <summary>
        /// Nimmt den übergebenen String und fügt je nach Länge an jeder dritten Stelle einen Punkt hinzu
        /// maximum wird aber nur die umzuwandelnde Länge benutzt, wenn die richtige Cursorposition
        /// gefunden werden soll
        /// </summary>
        /// <param name="maxLength">Länge bis zu der Cursorposition wird zu dieser Länge mit Tausenderpunkten rechnnen
        /// wird zb verwendet um zu ermittlen an welche cursorposition der cursor nach der modifizierung stehen soll
        /// da man so die Anzahl an bisherigen stellen als max benutzen kann (ohne punkte natürlich)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private String updateStringWithThousandSeparator( String strIn, int maxLength )
        {
            // Position des Kommas; Nachkommastellen bleiben unverändert
            int indexOfComma = strIn.IndexOf(",");

            StringBuffer buffer = new StringBuffer();
            int cnt = 0;

            // Walks from right to left so that groups of three are counted from the units digit.
            // Existing dots are skipped and then set again, so "1234567" becomes "1.234.567".
            for (int i = (strIn.Length - 1); i >= 0; i--)
            {
                int sign = strIn[i];
                // ist dies das Komma oder eine Nachkommastelle?
                if (indexOfComma != -1 && i >= indexOfComma)
                {
                    // The comma and everything after it are copied unchanged: "12345,67" becomes
                    // "12.345,67".
                    buffer.insert(0, (char)sign);
                }
                    // ist es kein Punkt?
                else if (sign != '.')
                {
                    if (cnt == 3)
                    {
                        // A dot goes only before a digit, so a leading non-digit such as a sign
                        // gets no separator.
                        if (Character.isDigit((char) sign))
                        {
                            buffer.insert(0, '.');
                        }
                        cnt = 0;
                    }
                    buffer.insert(0, (char)sign);
                    cnt++;
                }
            }
            // Counts the characters that are not dots before the old cursor, then finds the
            // position in the new text with the same count. For "12345" with the cursor at 5 the
            // count is 5, and in "12.345" the cursor ends at 6.
            int count = 0;
            // Wert der zwischen 0 und maxLength liegt
            // ermittlen wie häufig kein Punkt steht und die cursorposition ist das
            for (int i = 0; i < strIn.Length && i < maxLength; i++)
            {
                if (strIn[i] != '.')
                {
                    count++;
                }
            }
            // und zur neuen Cursorposition addieren
            caretPosition = 0;
            for (int i = 0; (count > 0 && i < buffer.length()); i++)
            {
                if (buffer.charAt(i) != '.')
                {
                    count--;
                }
                caretPosition++;
                if (count == 0) break;
            }
            return buffer.toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void replaceText( String withSep, AttributeSet a )
        {
            int length = this.getLength();
            // Removal is skipped on empty content, since there is nothing to take out.
            if (length > 0)
                base.remove(0, length);
            base.insertString(0, withSep, a);
        }

        public virtual int getCaretPosition()
        {
            return this.caretPosition;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void insertString( int offs, String str, AttributeSet a )
        {
            if (this.showThousandSeparator && this.isNumber)
            {
                this.insertStringWithThousandSeparator(offs, str, a);
            }
            else if (this.modifyInput)
            {
                this.insertStringOld(offs, str, a);
            }
            else
            {
                base.insertString(offs, str, a);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void remove( int offs, int len )
        {
            base.remove(offs, len);

            // Reformats after deletions so the dots move to their new places; empty content is
            // left alone. The deletion offset serves as the cursor goal.
            if (this.showThousandSeparator && this.isNumber && this.getLength() > 0 && !isActionReplace)
            {
                String str = updateStringWithThousandSeparator(this.getText(0, this.getLength()), offs);

                // The rebuilt text gets no attributes.
                replaceText(str, this.getAttributeContext().getEmptySet());
            }
        }
        public virtual void setModifyInput( bool modifyInput )
        {
            this.modifyInput = modifyInput;
        }
        public virtual bool isModifyInput()
        {
            return this.modifyInput;
        }

        public virtual void setShowThousandSeparator( bool showThousandSeparator )
        {
            this.showThousandSeparator = showThousandSeparator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void replace( int offset, int length, String text, AttributeSet attrs )
        {
            this.isActionReplace = true;
            base.replace(offset, length, text, attrs);
            this.isActionReplace = false;
        }

        
    }
}

/*
 * Builds iText text chunks from AWT fonts and colors and appends them to whichever iText text
 * container is on top of a stack. The class also holds page size, margins and the document for
 * subclasses. Callers push a container with pushElementArrays, write chunks through the
 * writeChunkToCurrentElementArray overloads, and then pop it; every overload ends in the
 * six-argument version. createChunk does the font conversion, shrinking, background, underline and
 * raise or lower. The static constructor sets the defaults that the instance constructor reads for
 * the margins.
 */
using System;
using java.awt;
using java.lang;
using java.util;
using Exception = System.Exception;

namespace de.melsavan.pleditor.generator.compare2.pdf
{
    internal abstract class ITextElementGenerator : global::java.lang.Object
    {
        /// <summary>
        /// This is the negation of the class's desired assertion status, read through IKVM. When
        /// assertions are enabled it is false, so the empty-stack check below runs and throws an
        /// AssertionError.
        /// </summary>
        internal static bool assertionsDisabled;

        protected internal virtual void writeChunkToCurrentElementArray(string text, global::java.awt.Font font, global::java.awt.Color color, global::java.awt.Color bGColor, int posMode, bool underline)
        {
            // When assertions are off and no container has been pushed, this check is skipped and
            // the peek below throws java.util.Stack's EmptyStackException instead.
            if (!assertionsDisabled && textElementArrays.size() <= 0)
            {
                throw new AssertionError("writeChunkToCurrentElementArray: Kein Element-Array verfuegbar.");
            }

            // The chunk goes to the most recently pushed container, so the order of pushes and
            // pops decides where the text lands.
            var obj = peekElementArrays();
            var chunk = createChunk(text, font, color, bGColor, posMode, underline);
            obj.add(chunk);
        }

        public virtual global::com.lowagie.text.TextElementArray peekElementArrays()
        {
            return (global::com.lowagie.text.TextElementArray)textElementArrays.peek();
        }

        /// <summary>
        /// A null color falls back to black. A null font falls back to a 12-point iText font built
        /// from fixed family and style codes and given that color. Otherwise ITextUtil converts the
        /// AWT font together with the color.
        /// </summary>
        protected internal virtual global::com.lowagie.text.Chunk createChunk(string text, global::java.awt.Font font, global::java.awt.Color color, global::java.awt.Color bGColor, int posMode, bool underline)
        {
            if (color == null)
            {
                color = global::java.awt.Color.BLACK;
            }

            global::com.lowagie.text.Font iTextFont;
            if (font == null)
            {
                iTextFont = new global::com.lowagie.text.Font(0, 12f, 2);
                iTextFont.setColor(color);
            }
            else
            {
                iTextFont = (global::com.lowagie.text.Font)global::de.melsavan.pleditor.generator.compare2.pdf.ITextUtil.awtToITextFont(
                    font, color);
            }

            // Any nonzero position mode shrinks the font to two thirds, so 12pt becomes 8pt. This
            // happens before the rise is chosen, so the rise is measured from the reduced size.
            if (posMode != 0)
            {
                iTextFont.setSize(iTextFont.getSize() * 2f / 3f);
            }

            var chunk = new global::com.lowagie.text.Chunk(text, iTextFont);
            if (bGColor != null)
            {
                chunk.setBackground(bGColor);
            }

            if (underline)
            {
                chunk.setUnderline(1f, -2f);
            }

            // Superscript raises the text by the full reduced size, so an 8pt font rises 8.
            // Subscript lowers it by half, so 8pt drops 4. Any other mode gets no rise, including
            // an unknown nonzero mode that was still shrunk above.
            switch (posMode)
            {
                case POS_SUP:
                    chunk.setTextRise(iTextFont.getSize());
                    break;

                case POS_SUB:
                    chunk.setTextRise(-iTextFont.getSize() / 2f);
                    break;

                default:
                    chunk.setTextRise(0f);
                    break;
            }

            return chunk;
        }

        /// <summary>
        /// Defaults to A4 with 24-unit margins on three sides; the left margin is 1.5 times that,
        /// 36 units. The static constructor has already set DEFAULT_MARGIN by the time this runs.
        /// </summary>
        public ITextElementGenerator()
        {
            pageSize = global::com.lowagie.text.PageSize.A4;
            marginLeft = DEFAULT_MARGIN * 1.5f;
            marginRight = DEFAULT_MARGIN;
            marginTop = DEFAULT_MARGIN;
            marginBottom = DEFAULT_MARGIN;
            textElementArrays = new global::java.util.Stack();
        }

        static ITextElementGenerator()
        {
            assertionsDisabled = !global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ITextElementGenerator).TypeHandle).desiredAssertionStatus();
            DEFAULT_SECTION_INDENTATION = 10f;
            DEFAULT_SPACING_BEFORE = 5f;
            DEFAULT_MARGIN = 24f;
        }

        public static float DEFAULT_SECTION_INDENTATION;

        public const float FIXED_LEADING = 1f;

        public const float MILTIPLED_LEADING = 1f;

        public const int POS_DEFAULT = 0;

        public const int POS_SUP = 1;

        public const int POS_SUB = 2;

        public static float DEFAULT_SPACING_BEFORE;

        public static float DEFAULT_MARGIN;

        protected internal global::com.lowagie.text.Document document;

        private object pageSize;

        private float marginLeft;

        private float marginRight;

        private float marginTop;

        private float marginBottom;

        /// <summary>
        /// Only the top container receives chunks. Pushing casts the argument to TextElementArray,
        /// so any other object fails at the push.
        /// </summary>
        private global::java.util.Stack textElementArrays;

        public virtual object popElementArrays()
        {
            return (global::com.lowagie.text.TextElementArray)textElementArrays.pop();
        }

        /// <summary>
        /// Returns the same container that was pushed.
        /// </summary>
        public virtual object pushElementArrays(object variable)
        {
            return (global::com.lowagie.text.TextElementArray)textElementArrays.push((global::com.lowagie.text.TextElementArray)variable);
        }

        public virtual int sizeOfElementArrays()
        {
            return textElementArrays.size();
        }

        /// <summary>
        /// The shorter overloads fill in no underline and position mode 0. The one-argument form
        /// also passes a null font and null colors, which createChunk turns into its defaults.
        /// </summary>
        protected internal virtual void writeChunkToCurrentElementArray(string text, global::java.awt.Font font, global::java.awt.Color color, global::java.awt.Color bGColor, int posMode)
        {
            writeChunkToCurrentElementArray(text, font, color, bGColor, posMode, false);
        }

        protected internal virtual void writeChunkToCurrentElementArray(string text, global::java.awt.Font font, global::java.awt.Color color, global::java.awt.Color bGColor)
        {
            writeChunkToCurrentElementArray(text, font, color, bGColor, 0, false);
        }

        protected internal virtual void writeChunkToCurrentElementArray(string text)
        {
            writeChunkToCurrentElementArray(text, null, null, null, 0, false);
        }

        public virtual float getMarginBottom()
        {
            return marginBottom;
        }

        public virtual void setMarginBottom(float variable)
        {
            marginBottom = variable;
        }

        public virtual float getMarginLeft()
        {
            return marginLeft;
        }

        public virtual void setMarginLeft(float variable)
        {
            marginLeft = variable;
        }

        public virtual float getMarginRight()
        {
            return marginRight;
        }

        public virtual void setMarginRight(float variable)
        {
            marginRight = variable;
        }

        public virtual float getMarginTop()
        {
            return marginTop;
        }

        public virtual void setMarginTop(float variable)
        {
            marginTop = variable;
        }

        public virtual object getPageSize()
        {
            return pageSize;
        }

        public virtual void setPageSize(object variable)
        {
            // Anything other than an iText Rectangle fails this cast, even though getPageSize
            // returns the value as a plain object.
            pageSize = (global::com.lowagie.text.Rectangle)variable;
        }

        public virtual void setDocument(object variable)
        {
            document = (global::com.lowagie.text.Document)variable;
        }
    }
}

/*
 * Holds the appearance settings for PDF output: fonts, colors, border width, footer line, title,
 * and the table-of-contents and portrait switches. The static constructor builds the shared
 * defaults first, and the instance constructor copies them into each new object. Each font and
 * color setter puts the matching default back when given null, so every font and color getter
 * returns a non-null value. Title and footline have no default and stay null until they are set.
 */
using System;
using java.awt;
using java.lang;
using Exception = System.Exception;

namespace de.melsavan.pleditor.generator.compare2.pdf
{
    internal class PdfConfig : global::java.lang.Object
    {
        public virtual bool isGenerateToc()
        {
            return generateToc;
        }

        public virtual bool isPortraitPageFormat()
        {
            return portraitPageFormat;
        }

        public virtual string getTitel()
        {
            return titel;
        }

        public virtual global::java.awt.Font getTocFont()
        {
            return tocFont;
        }

        public virtual float getBorderWidth()
        {
            return borderWidth;
        }

        public virtual global::java.awt.Color getBorderColor()
        {
            return borderColor;
        }

        public virtual global::java.awt.Color getHeaderBGColor()
        {
            return headerBGColor;
        }

        public virtual global::java.awt.Color getHeaderBorderColor()
        {
            return headerBorderColor;
        }

        public virtual global::java.awt.Font getFont()
        {
            return font;
        }

        public virtual global::java.awt.Color getValueColor()
        {
            return valueColor;
        }

        public virtual global::java.awt.Color getHeaderTextColor()
        {
            return headerTextColor;
        }

        public virtual string getFootline()
        {
            return footline;
        }

        public virtual global::java.awt.Font getFootlineFont()
        {
            return footlineFont;
        }

        static PdfConfig()
        {
            DEFAULT_HEADER_TEXT_COLOR = global::java.awt.Color.black;
            // Light gray, RGB 200, 200, 200. DEFAULT_BORDER_COLOR below reuses this same instance,
            // so header background and borders match unless one of them is changed.
            DEFAULT_HEADER_BG_COLOR = new global::java.awt.Color(200, 200, 200);
            DEFAULT_HEADER_BORDER_COLOR = global::java.awt.Color.white;
            DEFAULT_BORDER_COLOR = DEFAULT_HEADER_BG_COLOR;
            // Computed by ITextUtil from 1 when the class is first used, and then used as every
            // new config's starting border width.
            BORDER_WIDTH = ITextUtil.totalWidth(1);
            // The body font and the TOC font are separate objects with equal values: Arial, plain,
            // 12 point. The footline font starts as the body font's default instance.
            DEFAULT_FONT = new global::java.awt.Font("Arial", global::java.awt.Font.PLAIN, 12);
            DEFAULT_TOC_FONT = new global::java.awt.Font("Arial", global::java.awt.Font.PLAIN, 12);
        }

        /// <summary>
        /// Runs after the static constructor, so each field here receives an already built default
        /// rather than null.
        /// </summary>
        public PdfConfig()
        {
            valueColor = global::java.awt.Color.black;
            headerTextColor = DEFAULT_HEADER_TEXT_COLOR;
            headerBGColor = DEFAULT_HEADER_BG_COLOR;
            headerBorderColor = DEFAULT_HEADER_BORDER_COLOR;
            borderWidth = BORDER_WIDTH;
            borderColor = DEFAULT_BORDER_COLOR;
            font = DEFAULT_FONT;
            generateToc = false;
            tocFont = DEFAULT_TOC_FONT;
            footline = null;
            footlineFont = DEFAULT_FONT;
            portraitPageFormat = true;
            titel = null;
        }

        /// <summary>
        /// Null restores DEFAULT_FONT instead of being stored. The TOC font, header colors and
        /// border color setters follow the same pattern with their own defaults.
        /// </summary>
        public virtual void setFont(global::java.awt.Font font)
        {
            if (font == null)
            {
                font = DEFAULT_FONT;
            }

            this.font = font;
        }

        public virtual void setTocFont(global::java.awt.Font tocFont)
        {
            if (tocFont == null)
            {
                tocFont = DEFAULT_TOC_FONT;
            }

            this.tocFont = tocFont;
        }

        public virtual void setHeaderTextColor(global::java.awt.Color headerTextColor)
        {
            if (headerTextColor == null)
            {
                headerTextColor = DEFAULT_HEADER_TEXT_COLOR;
            }

            this.headerTextColor = headerTextColor;
        }

        public virtual void setHeaderBGColor(global::java.awt.Color headerBGColor)
        {
            if (headerBGColor == null)
            {
                headerBGColor = DEFAULT_HEADER_BG_COLOR;
            }

            this.headerBGColor = headerBGColor;
        }

        public virtual void setHeaderBorderColor(global::java.awt.Color headerBorderColor)
        {
            if (headerBorderColor == null)
            {
                headerBorderColor = DEFAULT_HEADER_BORDER_COLOR;
            }

            this.headerBorderColor = headerBorderColor;
        }

        /// <summary>
        /// Stored as given, with no fallback or range check, so zero or negative widths pass
        /// through.
        /// </summary>
        public virtual void setBorderWidth(float borderWidth)
        {
            this.borderWidth = borderWidth;
        }

        public virtual void setBorderColor(global::java.awt.Color borderColor)
        {
            if (borderColor == null)
            {
                borderColor = DEFAULT_BORDER_COLOR;
            }

            this.borderColor = borderColor;
        }

        public virtual void setPortraitPageFormat(bool portraitPageFormat)
        {
            var flag = portraitPageFormat;
            this.portraitPageFormat = flag;
        }

        /// <summary>
        /// Null is stored as is, unlike fonts and colors, so getTitel can return null.
        /// </summary>
        public virtual void setTitel(string titel)
        {
            this.titel = titel;
        }

        public virtual void setGenerateToc(bool generateToc)
        {
            var flag = generateToc;
            this.generateToc = flag;
        }

        /// <summary>
        /// Falls back to black directly rather than to a named constant, which matches the
        /// constructor's starting value.
        /// </summary>
        public virtual void setValueColor(global::java.awt.Color valueColor)
        {
            if (valueColor == null)
            {
                valueColor = global::java.awt.Color.black;
            }

            this.valueColor = valueColor;
        }

        /// <summary>
        /// Null is kept, so getFootline returns null both before any call and after a null is
        /// passed.
        /// </summary>
        public virtual void setFootline(string footline)
        {
            this.footline = footline;
        }

        /// <summary>
        /// Null falls back to the default body font, not to whatever setFont last stored.
        /// </summary>
        public virtual void setFootlineFont(global::java.awt.Font footlineFont)
        {
            if (footlineFont == null)
            {
                footlineFont = DEFAULT_FONT;
            }

            this.footlineFont = footlineFont;
        }

        private static global::java.awt.Color DEFAULT_HEADER_TEXT_COLOR;

        private static global::java.awt.Color DEFAULT_HEADER_BG_COLOR;

        private static global::java.awt.Color DEFAULT_HEADER_BORDER_COLOR;

        private static global::java.awt.Color DEFAULT_BORDER_COLOR;

        private static float BORDER_WIDTH;

        private static global::java.awt.Font DEFAULT_FONT;

        private static global::java.awt.Font DEFAULT_TOC_FONT;

        private global::java.awt.Color valueColor;

        private global::java.awt.Color headerTextColor;

        private global::java.awt.Color headerBGColor;

        private global::java.awt.Color headerBorderColor;

        private global::java.awt.Color borderColor;

        private float borderWidth;

        private global::java.awt.Font font;

        private global::java.awt.Font tocFont;

        private string footline;

        private global::java.awt.Font footlineFont;

        private bool generateToc;

        private bool portraitPageFormat;

        private string titel;
    }
}

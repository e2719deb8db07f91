/*
 * Swing icon that paints a solid rectangle in a color and size you can set. The size it reports to
 * Swing comes from the stored Dimension, so setDimension changes both the space the icon takes in
 * layout and the area paintIcon fills.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace de.melsavan.pleditor.ui.settings {
    internal class CustomRectangleIcon : java.lang.Object, javax.swing.Icon {
        internal java.awt.Dimension dim;
        private java.awt.Color color;
        public virtual void setColor(java.awt.Color newColor) {
            this.color = newColor;
        }
        [LineNumberTable(new byte[] {
            159, 180, 232, 70, 235, 69, 240, 53
        })]
        public CustomRectangleIcon() {
            // A new Dimension is 0 by 0, so until setDimension is called the icon takes no space
            // and paintIcon fills nothing.
            this.dim = new java.awt.Dimension();
            this.color = java.awt.Color.gray.brighter();
        }
        public virtual void setDimension(java.awt.Dimension dimension) {
            this.dim = dimension;
        }
        [LineNumberTable(64)]
        public virtual int getIconWidth() {
            // d2i converts the double from getWidth back to an int; Dimension stores whole-pixel
            // sizes, so no rounding takes place.
            return ByteCodeHelper.d2i(this.dim.getWidth());
        }
        [LineNumberTable(56)]
        public virtual int getIconHeight() {
            return ByteCodeHelper.d2i(this.dim.getHeight());
        }
        public virtual java.awt.Color getColor() {
            return this.color;
        }
        [LineNumberTable(new byte[] {
            22, 103, 103, 108, 109
        })]
        public virtual void paintIcon(java.awt.Component component, java.awt.Graphics graphics, int x, int y) {
            // Size and color are read through the virtual getters, so a subclass that overrides
            // them changes what is painted; (x, y) is the rectangle's top-left corner.
            int iconWidth = this.getIconWidth();
            int iconHeight = this.getIconHeight();
            graphics.setColor(this.getColor());
            graphics.fillRect(x, y, iconWidth, iconHeight);
        }
    }
}

/*
 * Composes one Swing icon from a base icon and up to four small status icons, each centred on a
 * corner of the base and shifted outward by per-corner spacings. Slots are indices 0 to 3 (bottom
 * left, top left, top right, bottom right) shared by statusIcons, spacingsX, spacingsY, newX and
 * newY. Every change through setStatusIcon reruns calculateSize, which pushes the base inward so
 * overlays that stick out still fit in the reported width and height, and caches each overlay's
 * position. paintIcon then only adds the caller's location to those cached offsets.
 */
namespace de.melsavan.pleditor.generator.codegen.diff
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"javax.swing.Icon",
		"java.io.Serializable",
		"javax.accessibility.Accessible"
	})]
	internal class StatusIcon : global::java.lang.Object, global::javax.swing.Icon, global::java.io.Serializable.__Interface, global::javax.accessibility.Accessible, global::System.Runtime.Serialization.ISerializable
	{
		// These values double as indices into every per-corner array.
		public const int BOTTOM_LEFT = 0;
		public const int BOTTOM_RIGHT = 3;
		public const int TOP_LEFT = 1;
		public const int TOP_RIGHT = 2;
		private const long serialVersionUID = 2101398298964005711L;
		// Together with width, the full reported size including insets and overhang; rewritten by
		// every calculateSize run.
		private int height;
		private global::java.awt.Insets insets;
		// Horizontal offset of the base icon from the painted location, covering left-side overlay
		// room plus the left inset; topCorrection is the vertical counterpart.
		private int leftCorrection;
		// Cached overlay positions relative to the painted location, meaningful only for slots
		// whose icon is non-null.
		private int[] newX;
		private int[] newY;
		private int[] spacingsX;
		private int[] spacingsY;
		private global::javax.swing.Icon statusIcon;
		private global::javax.swing.Icon[] statusIcons;
		private int topCorrection;
		private int width;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 64, 232, 159, 147, 167, 231, 70, 167, 167, 
			167, 167, 167, 167, 231, 70, 167, 231, 160, 74, 
			99, 176, 104, 176, 104, 106, 208, 99, 108, 98, 
			108, 107, 107, 107, 203, 99, 108, 98, 108, 107, 
			107, 107, 139, 100, 108, 98, 108, 108, 108, 108, 
			172, 103, 113, 145, 151, 108, 172, 98, 104, 104, 
			232, 61, 197, 98, 104, 104, 232, 61, 197, 98, 
			104, 104, 232, 61, 197, 98, 104, 104, 232, 61, 
			199
		})]
		public StatusIcon(global::javax.swing.Icon icon, global::javax.swing.Icon[] icons, int[] spacings1, int[] spacings2, global::java.awt.Insets insets1)
		{
			height = 0;
			insets = null;
			leftCorrection = 0;
			newX = null;
			newY = null;
			spacingsX = null;
			spacingsY = null;
			this.statusIcon = null;
			statusIcons = null;
			topCorrection = 0;
			width = 0;
			if (icon == null)
			{
				throw new global::java.lang.IllegalArgumentException("Base darf nicht null sein!");
			}
			// A non-null array must have exactly four entries; null stands for all slots empty or
			// all spacings zero.
			if (icons != null && icons.Length != 4)
			{
				throw new global::java.lang.IllegalArgumentException("Anzahl der StatusIcons muss 4 sein!");
			}
			if ((spacings1 != null && spacings1.Length != 4) || (spacings2 != null && spacings2.Length != 4))
			{
				throw new global::java.lang.IllegalArgumentException("Anzahl der Spacings muss 4 sein!");
			}
			// Copies into fresh length-4 arrays, so later changes to the caller's arrays do not
			// reach this icon.
			if (icons == null)
			{
				this.statusIcons = new global::javax.swing.Icon[4];
			}
			else
			{
				this.statusIcons = new global::javax.swing.Icon[4];
				this.statusIcons[0] = icons[0];
				this.statusIcons[3] = icons[3];
				this.statusIcons[1] = icons[1];
				this.statusIcons[2] = icons[2];
			}
			if (spacings1 == null)
			{
				spacingsX = new int[4];
			}
			else
			{
				spacingsX = new int[4];
				spacingsX[0] = spacings1[0];
				spacingsX[3] = spacings1[3];
				spacingsX[1] = spacings1[1];
				spacingsX[2] = spacings1[2];
			}
			if (spacings2 == null)
			{
				spacingsY = new int[4];
			}
			else
			{
				spacingsY = new int[4];
				spacingsY[0] = spacings2[0];
				spacingsY[3] = spacings2[3];
				spacingsY[1] = spacings2[1];
				spacingsY[2] = spacings2[2];
			}
			// Width and height start as the base size and are overwritten by calculateSize below.
			statusIcon = icon;
			height = statusIcon.getIconHeight();
			width = statusIcon.getIconWidth();
			// Missing insets become zero on all sides.
			insets = (insets1 != null) ? insets1 : new global::java.awt.Insets(0, 0, 0, 0);
			// newX, newY and insets must exist before setStatusIcon runs, because calculateSize
			// reads and writes them.
			newX = new int[4];
			newY = new int[4];
			// The arrays already hold every slot, so these calls store the same values again;
			// their effect is to run calculateSize, four times with identical input.
			setStatusIcon(0, statusIcons[0], spacingsX[0], spacingsY[0]);
			setStatusIcon(1, statusIcons[1], spacingsX[1], spacingsY[1]);
			setStatusIcon(2, statusIcons[2], spacingsX[2], spacingsY[2]);
			setStatusIcon(3, statusIcons[3], spacingsX[3], spacingsY[3]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 223, 104, 176, 105, 105, 138, 104
		})]
		public virtual void setStatusIcon(int i, global::javax.swing.Icon icon, int j, int k)
		{
			// Only indices 0 to 3 are accepted; a null icon is allowed and empties the slot, which
			// layout and painting then skip.
			if (i < 0 || i > 3)
			{
				throw new global::java.lang.IllegalArgumentException("Position ungültig. Erlaubt sind BOTTOM_LEFT, BOTTOM_RIGHT, TOP_LEFT, TOP_RIGTH");
			}
			statusIcons[i] = icon;
			spacingsX[i] = j;
			spacingsY[i] = k;
			calculateSize();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 239, 98, 194, 98, 106, 112, 139, 98, 106, 
			112, 139, 110, 216, 99, 106, 113, 141, 99, 106, 
			113, 141, 114, 152, 105, 201, 99, 99, 99, 163, 
			109, 106, 118, 97, 43, 129, 9, 161, 232, 61, 
			227, 69, 110, 142, 103, 98, 108, 241, 61, 194, 
			132, 106, 170, 109, 106, 118, 150, 110, 142, 110, 
			142, 106, 170, 109, 106, 97, 43, 129, 9, 161, 
			232, 61, 195, 150, 103, 108, 98, 241, 61, 194, 
			132, 110, 142, 106, 170, 109, 106, 97, 43, 129, 
			9, 161, 232, 61, 195, 97, 43, 129, 9, 161, 
			232, 61, 227, 69, 103, 108, 98, 241, 61, 194, 
			142, 103, 98, 108, 241, 61, 194, 142, 106, 170, 
			103, 135, 108, 108, 108, 227, 61, 197, 108, 108, 
			108, 227, 61, 197
		})]
		protected internal virtual void calculateSize()
		{
			// Works in three steps: reserve left and top room for overlays, place each overlay
			// relative to the base's top-left corner at (baseX, baseY), then add the overhang
			// beyond the base to the size. Example: a 16x16 base with only an 8x8 top-left
			// overlay, zero spacing and zero insets gives leftCorrection = topCorrection = 4, the
			// overlay at (0,0), overhang 4 on the left and 4 on top, so the icon reports 20x20 and
			// the base is drawn at (4,4).
			int baseX = 0;
			int baseY = 0;
			int topLeftOffset = 0;
			if (statusIcons[1] != null)
			{
				topLeftOffset = statusIcons[1].getIconWidth() / 2;
				topLeftOffset += spacingsX[1];
			}
			int bottomLeftOffset = 0;
			if (statusIcons[0] != null)
			{
				bottomLeftOffset = statusIcons[0].getIconWidth() / 2;
				bottomLeftOffset += spacingsX[0];
			}
			// Takes the larger of the two left-side needs, so the overlay reaching farthest left
			// decides how far the base is pushed right.
			leftCorrection = ((bottomLeftOffset <= topLeftOffset) ? topLeftOffset : bottomLeftOffset);
			leftCorrection += insets.left;
			int topLeftHeight = 0;
			if (statusIcons[1] != null)
			{
				topLeftHeight = statusIcons[1].getIconHeight() / 2;
				topLeftHeight += spacingsY[1];
			}
			int topRightHeight = 0;
			if (statusIcons[2] != null)
			{
				topRightHeight = statusIcons[2].getIconHeight() / 2;
				topRightHeight += spacingsY[2];
			}
			// Likewise the taller top-side need decides how far the base is pushed down.
			topCorrection = ((topLeftHeight <= topRightHeight) ? topRightHeight : topLeftHeight);
			topCorrection += insets.top;
			baseX += leftCorrection;
			baseY += topCorrection;
			int leftOverhang = 0;
			int rightOverhang = 0;
			int topOverhang = 0;
			int bottomOverhang = 0;
			if (statusIcons[0] != null)
			{
				global::javax.swing.Icon icon = statusIcons[0];
				// The overlay's centre sits on the corner and is moved outward by the spacings:
				// left by spacingsX and down by spacingsY for this bottom slot.
				int iconX = baseX - icon.getIconWidth() / 2 - spacingsX[0];
				int iconY = baseY + statusIcon.getIconHeight() - icon.getIconHeight() / 2 + spacingsY[0];
				int overhangX = (baseX <= iconX) ? 0 : (baseX - iconX);
				leftOverhang = ((leftOverhang <= overhangX) ? overhangX : leftOverhang);
				// Bottom overhang is the part of the overlay below the base's lower edge; for an
				// 8-pixel-high overlay with spacing 2 it is 8 - 4 + 2 = 6.
				int overhangY = (baseY >= iconY) ? 0 : (iconY - baseY - statusIcon.getIconHeight() + statusIcons[0].getIconHeight());
				// Assigned rather than maxed because this is the first slot to contribute bottom
				// overhang.
				bottomOverhang = overhangY;
				newX[0] = iconX;
				newY[0] = iconY;
			}
			if (statusIcons[1] != null)
			{
				global::javax.swing.Icon icon = statusIcons[1];
				int iconX = baseX - icon.getIconWidth() / 2 - spacingsX[1];
				int iconY = baseY - icon.getIconHeight() / 2 - spacingsY[1];
				int overhangX = (baseX <= iconX) ? 0 : (baseX - iconX);
				leftOverhang = ((leftOverhang <= overhangX) ? overhangX : leftOverhang);
				int overhangY = (baseY <= iconY) ? 0 : (baseY - iconY);
				topOverhang = ((topOverhang <= overhangY) ? overhangY : topOverhang);
				newX[1] = iconX;
				newY[1] = iconY;
			}
			if (statusIcons[2] != null)
			{
				global::javax.swing.Icon icon = statusIcons[2];
				int iconX = baseX + statusIcon.getIconWidth() - icon.getIconWidth() / 2 + spacingsX[2];
				int iconY = baseY - icon.getIconHeight() / 2 - spacingsY[2];
				// Right overhang works out to the overlay width minus half of it plus spacingsX;
				// with integer division an odd width of 7 gives 7 - 3 = 4 on the right but only 3
				// on the left, so odd-sized overlays reach one pixel further right.
				int overhangX = (baseX >= iconX) ? 0 : (iconX - statusIcon.getIconWidth() - baseX + statusIcons[2].getIconWidth());
				rightOverhang = overhangX;
				int overhangY = (baseY <= iconY) ? 0 : (baseY - iconY);
				topOverhang = ((topOverhang <= overhangY) ? overhangY : topOverhang);
				newX[2] = iconX;
				newY[2] = iconY;
			}
			if (statusIcons[3] != null)
			{
				global::javax.swing.Icon icon = statusIcons[3];
				int iconX = baseX + statusIcon.getIconWidth() - icon.getIconWidth() / 2 + spacingsX[3];
				int iconY = baseY + statusIcon.getIconHeight() - icon.getIconHeight() / 2 + spacingsY[3];
				int overhangX = (baseX >= iconX) ? 0 : (iconX - statusIcon.getIconWidth() - baseX + statusIcons[3].getIconWidth());
				rightOverhang = ((rightOverhang <= overhangX) ? overhangX : rightOverhang);
				int overhangY = (baseY >= iconY) ? 0 : (iconY - baseY - statusIcon.getIconHeight() + statusIcons[3].getIconHeight());
				bottomOverhang = ((bottomOverhang <= overhangY) ? overhangY : bottomOverhang);
				newX[3] = iconX;
				newY[3] = iconY;
			}
			// Size is the base plus insets on both sides plus the overhang on both sides.
			int horizontalOverhang = rightOverhang + leftOverhang;
			int verticalOverhang = topOverhang + bottomOverhang;
			width = statusIcon.getIconWidth() + insets.right + insets.left + horizontalOverhang;
			height = statusIcon.getIconHeight() + insets.top + insets.bottom + verticalOverhang;
		}

		// Shorthand constructors pass null for what they omit, which the main constructor turns
		// into empty slots, zero spacings or zero insets.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			63, 109
		})]
		public StatusIcon(global::javax.swing.Icon icon)
			: this(icon, null, null, null, null)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			76, 109
		})]
		public StatusIcon(global::javax.swing.Icon icon, global::javax.swing.Icon[] icons)
			: this(icon, icons, null, null, null)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			90, 109
		})]
		public StatusIcon(global::javax.swing.Icon icon, global::javax.swing.Icon[] icons, global::java.awt.Insets insets)
			: this(icon, icons, null, null, insets)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			109, 110
		})]
		public StatusIcon(global::javax.swing.Icon icon, global::javax.swing.Icon[] icons, int[] spacings1, int[] spacings2)
			: this(icon, icons, spacings1, spacings2, null)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 144, 109
		})]
		public StatusIcon(global::javax.swing.Icon icon, global::java.awt.Insets insets)
			: this(icon, null, null, null, insets)
		{
		}

		public virtual global::javax.accessibility.AccessibleContext getAccessibleContext()
		{
			// No accessible context is provided; callers get null.
			return null;
		}

		public virtual int getIconHeight()
		{
			return height;
		}

		public virtual int getIconWidth()
		{
			return width;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 174, 118, 35, 229, 70, 106, 105, 189, 106, 
			105, 189, 106, 105, 189, 106, 105, 117, 35, 167
		})]
		public virtual void paintIcon(global::java.awt.Component c, global::java.awt.Graphics g, int xLocation, int yLocation)
		{
			// Base first, then slots 0 to 3, so overlays are drawn over the base and a later slot
			// covers an earlier one where they overlap; every position is a cached calculateSize
			// result plus the requested location.
			statusIcon.paintIcon(c, g, leftCorrection + xLocation, topCorrection + yLocation);
			if (statusIcons[0] != null)
			{
				global::javax.swing.Icon icon = statusIcons[0];
				icon.paintIcon(c, g, newX[0] + xLocation, newY[0] + yLocation);
			}
			if (statusIcons[1] != null)
			{
				global::javax.swing.Icon icon = statusIcons[1];
				icon.paintIcon(c, g, newX[1] + xLocation, newY[1] + yLocation);
			}
			if (statusIcons[2] != null)
			{
				global::javax.swing.Icon icon = statusIcons[2];
				icon.paintIcon(c, g, newX[2] + xLocation, newY[2] + yLocation);
			}
			if (statusIcons[3] != null)
			{
				global::javax.swing.Icon icon = statusIcons[3];
				icon.paintIcon(c, g, newX[3] + xLocation, newY[3] + yLocation);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 210, 108
		})]
		public virtual void setStatusIcon(int i, global::javax.swing.Icon icon)
		{
			// Also resets that slot's spacings to zero, discarding any spacing set earlier.
			setStatusIcon(i, icon, 0, 0);
		}

		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// The explicit interface method below forwards here, so subclasses can override this
			// virtual one.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		// Restores state from the serialization data instead of going through the public
		// constructors, so their argument checks and calculateSize do not run here.
		[global::IKVM.Attributes.HideFromJava]
		protected StatusIcon(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}

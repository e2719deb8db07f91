// Stand-in for java.awt.Component (AWT, which does not run here): a component's state (bounds,
// colours, font, visibility, enabled, parent, listeners) is kept; nothing is painted or shown.
using System.Runtime.Serialization;

namespace java.awt
{
	[System.Serializable]
	public abstract class Component : java.lang.Object, java.io.Serializable.__Interface
	{
		public const float CENTER_ALIGNMENT = 0.5f;

		internal Container parent;
		private int x;
		private int y;
		private int width;
		private int height;
		private Color foreground;
		private Color background;
		private Font font;
		private Cursor cursor;
		private bool visible = true;
		private bool enabled = true;
		private bool focusable = true;
		private string name;
		private Dimension preferredSize;
		private Dimension minimumSize;
		private Dimension maximumSize;
		private ComponentOrientation orientation = ComponentOrientation.LEFT_TO_RIGHT;
		internal readonly java.util.Vector listeners = new java.util.Vector();

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}

		public virtual Container getParent() => parent;

		public virtual string getName() => name;

		public virtual void setName(string name) => this.name = name;

		public virtual int getX() => x;

		public virtual int getY() => y;

		public virtual int getWidth() => width;

		public virtual int getHeight() => height;

		public virtual Point getLocation() => new Point(x, y);

		/// <summary>
		/// Never throws in this stub, which adds each ancestor's x and y to the component's own;
		/// AWT throws IllegalComponentStateException when the component is not showing.
		/// </summary>
		public virtual Point getLocationOnScreen()
		{
			Point p = new Point(x, y);
			for (Container c = parent; c != null; c = c.parent)
			{
				p.translate(c.x, c.y);
			}
			return p;
		}

		public virtual Dimension getSize() => new Dimension(width, height);

		public virtual Rectangle getBounds() => new Rectangle(x, y, width, height);

		public virtual void setLocation(int x, int y) => setBounds(x, y, width, height);

		public virtual void setLocation(Point p) => setLocation(p.x, p.y);

		public virtual void setSize(int width, int height) => setBounds(x, y, width, height);

		public virtual void setSize(Dimension d) => setSize(d.width, d.height);

		public virtual void setBounds(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public virtual void setBounds(Rectangle r) => setBounds(r.x, r.y, r.width, r.height);

		public virtual Dimension getPreferredSize() => preferredSize ?? new Dimension(width, height);

		public virtual void setPreferredSize(Dimension preferredSize) => this.preferredSize = preferredSize;

		public virtual Dimension getMinimumSize() => minimumSize ?? new Dimension();

		public virtual Dimension getMaximumSize() => maximumSize ?? new Dimension(short.MaxValue, short.MaxValue);

		/// <summary>
		/// With no colour set here or on any ancestor, this stub gives black (white for
		/// getBackground, a plain 12-point Dialog font for getFont), where AWT returns null.
		/// </summary>
		public virtual Color getForeground() => foreground ?? parent?.getForeground() ?? Color.black;

		public virtual void setForeground(Color c) => foreground = c;

		public virtual Color getBackground() => background ?? parent?.getBackground() ?? Color.white;

		public virtual void setBackground(Color c) => background = c;

		public virtual Font getFont() => font ?? parent?.getFont() ?? new Font("Dialog", Font.PLAIN, 12);

		public virtual void setFont(Font f) => font = f;

		public virtual FontMetrics getFontMetrics(Font font) => new FontMetrics(font);

		public virtual Cursor getCursor() => cursor ?? Cursor.getDefaultCursor();

		public virtual void setCursor(Cursor cursor) => this.cursor = cursor;

		public virtual bool isVisible() => visible;

		public virtual void setVisible(bool b) => visible = b;

		// Nothing is on a screen here: a component shows when it and its parents are visible and the top one is a shown window.
		public virtual bool isShowing() => visible && parent != null && parent.isShowing();

		public virtual bool isEnabled() => enabled;

		public virtual void setEnabled(bool b) => enabled = b;

		public virtual bool isOpaque() => false;

		public virtual void setFocusable(bool focusable) => this.focusable = focusable;

		public virtual void setComponentOrientation(ComponentOrientation o) => orientation = o;

		public virtual void requestFocus()
		{
		}

		public virtual bool hasFocus() => false;

		public virtual void repaint()
		{
		}

		public virtual void repaint(int x, int y, int width, int height)
		{
		}

		public virtual void paint(Graphics g)
		{
		}

		public virtual void update(Graphics g) => paint(g);

		// Hands an event to this component's listeners of its kind.
		public virtual void dispatchEvent(AWTEvent e)
		{
			// Only mouse click, press and release and the three key events reach listeners in this
			// stub; AWT also delivers motion, enter, exit, focus and other events to their
			// listeners.
			foreach (object l in listeners.toArray())
			{
				switch (e)
				{
					case java.awt.@event.MouseEvent m when l is java.awt.@event.MouseListener ml:
						switch (m.getID())
						{
							case java.awt.@event.MouseEvent.MOUSE_CLICKED: ml.mouseClicked(m); break;
							case java.awt.@event.MouseEvent.MOUSE_PRESSED: ml.mousePressed(m); break;
							case java.awt.@event.MouseEvent.MOUSE_RELEASED: ml.mouseReleased(m); break;
						}
						break;
					case java.awt.@event.KeyEvent k when l is java.awt.@event.KeyListener kl:
						switch (k.getID())
						{
							case java.awt.@event.KeyEvent.KEY_TYPED: kl.keyTyped(k); break;
							case java.awt.@event.KeyEvent.KEY_PRESSED: kl.keyPressed(k); break;
							case java.awt.@event.KeyEvent.KEY_RELEASED: kl.keyReleased(k); break;
						}
						break;
				}
			}
		}

		public virtual void addMouseListener(java.awt.@event.MouseListener l) => addListener(l);

		public virtual void addMouseMotionListener(java.awt.@event.MouseMotionListener l) => addListener(l);

		public virtual void addKeyListener(java.awt.@event.KeyListener l) => addListener(l);

		public virtual void addFocusListener(java.awt.@event.FocusListener l) => addListener(l);

		public virtual void addComponentListener(java.awt.@event.ComponentListener l) => addListener(l);

		public virtual void addHierarchyListener(java.awt.@event.HierarchyListener l) => addListener(l);

		public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener l) => addListener(l);

		/// <summary>
		/// The property name is ignored here, so this listener hears every property change, unlike
		/// AWT, which notifies it only for that name.
		/// </summary>
		public virtual void addPropertyChangeListener(string propertyName, java.beans.PropertyChangeListener l) => addListener(l);

		public virtual void removePropertyChangeListener(java.beans.PropertyChangeListener l) => listeners.removeElement(l);

		internal void addListener(object l)
		{
			if (l != null)
			{
				listeners.addElement(l);
			}
		}

		protected virtual void firePropertyChange(string propertyName, object oldValue, object newValue)
		{
			if (oldValue != null && oldValue.Equals(newValue))
			{
				return;
			}
			java.beans.PropertyChangeEvent e = new java.beans.PropertyChangeEvent(this, propertyName, oldValue, newValue);
			foreach (object l in listeners.toArray())
			{
				(l as java.beans.PropertyChangeListener)?.propertyChange(e);
			}
		}
	}
}

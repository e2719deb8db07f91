// Stand-in for javax.swing.text.SimpleAttributeSet (Swing, which does not run here): attributes in a hash table.
namespace javax.swing.text
{
	[System.Serializable]
	public class SimpleAttributeSet : java.lang.Object, MutableAttributeSet, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		private readonly java.util.Hashtable table = new java.util.Hashtable();

		public SimpleAttributeSet()
		{
		}

		public SimpleAttributeSet(AttributeSet source)
		{
			addAttributes(source);
		}

		public virtual int getAttributeCount() => table.size();

		public virtual bool isDefined(object attrName) => table.containsKey(attrName);

		public virtual bool isEqual(AttributeSet attr)
		{
			if (attr == null || attr.getAttributeCount() != getAttributeCount())
			{
				return false;
			}
			java.util.Enumeration names = table.keys();
			while (names.hasMoreElements())
			{
				object name = names.nextElement();
				if (!java.lang.Object.Equals(table.get(name), attr.getAttribute(name)))
				{
					return false;
				}
			}
			return true;
		}

		public virtual AttributeSet copyAttributes() => new SimpleAttributeSet(this);

		public virtual object getAttribute(object key) => table.get(key);

		public virtual java.util.Enumeration getAttributeNames() => table.keys();

		public virtual void addAttribute(object name, object value) => table.put(name, value);

		public virtual void addAttributes(AttributeSet attributes)
		{
			java.util.Enumeration names = attributes.getAttributeNames();
			while (names.hasMoreElements())
			{
				object name = names.nextElement();
				addAttribute(name, attributes.getAttribute(name));
			}
		}

		public virtual void removeAttribute(object name) => table.remove(name);

		public override bool equals(object obj) => obj is AttributeSet a && isEqual(a);

		/// <summary>
		/// Swing hashes the table's contents; this stub hashes only the attribute count, so any two
		/// sets of the same size collide.
		/// </summary>
		public override int hashCode() => table.size();

		public override string toString() => table.toString();
	}
}

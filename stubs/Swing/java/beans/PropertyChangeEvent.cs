// Stand-in for java.beans.PropertyChangeEvent (Java Beans, part of the desktop module that does not run here).
namespace java.beans
{
	[System.Serializable]
	public class PropertyChangeEvent : java.util.EventObject
	{
		private readonly string propertyName;
		private readonly object oldValue;
		private readonly object newValue;

		public PropertyChangeEvent(object source, string propertyName, object oldValue, object newValue)
			: base(source)
		{
			this.propertyName = propertyName;
			this.oldValue = oldValue;
			this.newValue = newValue;
		}

		public virtual string getPropertyName() => propertyName;

		public virtual object getOldValue() => oldValue;

		public virtual object getNewValue() => newValue;
	}
}

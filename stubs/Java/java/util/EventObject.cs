// Stand-in for java.util.EventObject (Java class library): the root of all events, holding their source.
namespace java.util
{
	public class EventObject : java.lang.Object, java.io.Serializable.__Interface
	{
		[System.NonSerialized]
		protected object source;

		public EventObject(object source)
		{
			if (source == null)
			{
				throw new java.lang.IllegalArgumentException("null source");
			}
			this.source = source;
		}

		public virtual object getSource() => source;

		public override string toString() => getClass().getName() + "[source=" + source + "]";
	}
}

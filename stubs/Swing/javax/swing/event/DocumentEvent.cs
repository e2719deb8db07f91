// Stand-in for javax.swing.event.DocumentEvent (Swing, which does not run here): what a document change did.
namespace javax.swing.@event
{
	public interface DocumentEvent
	{
		int getOffset();

		int getLength();

		javax.swing.text.Document getDocument();

		EventType getType();

		ElementChange getChange(javax.swing.text.Element elem);

		public sealed class EventType : java.lang.Object
		{
			public static readonly EventType INSERT = new EventType("INSERT");
			public static readonly EventType REMOVE = new EventType("REMOVE");
			public static readonly EventType CHANGE = new EventType("CHANGE");

			private readonly string name;

			private EventType(string name)
			{
				this.name = name;
			}

			public override string toString() => name;
		}

		public interface ElementChange
		{
			javax.swing.text.Element getElement();

			int getIndex();

			javax.swing.text.Element[] getChildrenRemoved();

			javax.swing.text.Element[] getChildrenAdded();
		}
	}
}

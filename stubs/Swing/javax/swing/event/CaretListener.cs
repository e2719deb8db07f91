// Stand-in for javax.swing.event.CaretListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface CaretListener : java.util.EventListener
	{
		void caretUpdate(CaretEvent e);
	}
}

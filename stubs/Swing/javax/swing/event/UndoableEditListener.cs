// Stand-in for javax.swing.event.UndoableEditListener (Swing, which does not run here); the stand-in
// documents keep no undo history, so nothing calls it.
namespace javax.swing.@event
{
	public interface UndoableEditListener : java.util.EventListener
	{
	}
}

// Stand-in for java.awt.event.ActionListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface ActionListener : java.util.EventListener
	{
		void actionPerformed(ActionEvent e);
	}
}

// Stand-in for java.beans.PropertyChangeListener (Java Beans, part of the desktop module that does not run here).
namespace java.beans
{
	public interface PropertyChangeListener : java.util.EventListener
	{
		void propertyChange(PropertyChangeEvent evt);
	}
}

// Stand-in for javax.swing.text.MutableAttributeSet (Swing, which does not run here).
namespace javax.swing.text
{
	public interface MutableAttributeSet : AttributeSet
	{
		void addAttribute(object name, object value);

		void addAttributes(AttributeSet attributes);

		void removeAttribute(object name);
	}
}

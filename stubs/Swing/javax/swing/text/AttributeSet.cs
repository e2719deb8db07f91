// Stand-in for javax.swing.text.AttributeSet (Swing, which does not run here): read-only key/value attributes.
namespace javax.swing.text
{
	public interface AttributeSet
	{
		int getAttributeCount();

		bool isDefined(object attrName);

		bool isEqual(AttributeSet attr);

		AttributeSet copyAttributes();

		object getAttribute(object key);

		java.util.Enumeration getAttributeNames();
	}
}

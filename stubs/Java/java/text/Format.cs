// Stand-in for java.text.Format (Java class library): the base of the formats; format(Object) is the
// general entry that each format answers for the values it knows.
namespace java.text
{
	public abstract class Format : java.lang.Object
	{
		public virtual string format(object obj) => throw new java.lang.IllegalArgumentException("Cannot format given Object as a " + getClass().getName());
	}
}

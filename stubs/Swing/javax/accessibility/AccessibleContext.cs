// Stand-in for javax.accessibility.AccessibleContext (Java accessibility, which does not run here): a name and description.
namespace javax.accessibility
{
	public abstract class AccessibleContext : java.lang.Object
	{
		protected string accessibleName;
		protected string accessibleDescription;

		public virtual string getAccessibleName() => accessibleName;

		public virtual void setAccessibleName(string s) => accessibleName = s;

		public virtual string getAccessibleDescription() => accessibleDescription;

		public virtual void setAccessibleDescription(string s) => accessibleDescription = s;
	}
}

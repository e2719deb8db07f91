// Stand-in for ikvm.internal.CallerID (IKVM runtime, not served): the token a compiled class hands to
// caller-sensitive calls (Class.forName, Logger.getLogger); classes derive their own CallerIDImpl.
namespace ikvm.@internal
{
	public abstract class CallerID
	{
		protected CallerID()
		{
		}
	}
}

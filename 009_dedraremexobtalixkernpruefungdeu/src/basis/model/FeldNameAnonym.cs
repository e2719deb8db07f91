/*
 * Supplies a FeldName whose name and short name are both empty strings.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	public class FeldNameAnonym : java.lang.Object, FeldName
	{

		public virtual string getName()
		{
			return "";
		}

		public virtual string getKurzName()
		{
			return "";
		}
	}

}

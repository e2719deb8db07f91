/*
 * Declares an empty abstract MetaElement subtype that serves as a common base for value elements.
 */
namespace de.melsavan.pleditor.generator.meta
{
	internal abstract class MetaValue : MetaElement
	{
		public MetaValue()
		{
		}
	}
}

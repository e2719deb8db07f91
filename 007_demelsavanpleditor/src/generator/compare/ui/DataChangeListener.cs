/*
 * Java event listener that gets a DataChangeEvent through dataChangedEvent.
 */
namespace de.melsavan.pleditor.generator.compare.ui
{
	[IKVM.Attributes.Implements(new string[]{"java.util.EventListener"})]
	interface DataChangeListener : java.util.EventListener
	{
		void  dataChangedEvent(DataChangeEvent evt);
	}
}

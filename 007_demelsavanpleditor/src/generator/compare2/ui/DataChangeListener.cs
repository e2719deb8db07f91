/*
 * Uses the DataChangeEvent class from the compare package, so listeners in both packages receive
 * the same event type.
 */
using DataChangeEvent = de.melsavan.pleditor.generator.compare.ui.DataChangeEvent;
namespace de.melsavan.pleditor.generator.compare2.ui
{
	[IKVM.Attributes.Implements(new string[]{"java.util.EventListener"})]
	interface DataChangeListener : java.util.EventListener
	{
		void  dataChangedEvent(DataChangeEvent evt);
	}
}

using ReferenzDateiInterface = de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface;
using MaterialDeskriptorInterface = de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface;

namespace de.melsavan.pleditor.generator.runtime.refdat
{
	/// <summary>The main class in that package. It presents the ReferenzDateiInterface but additionaly offers a method
	/// for checking if it supports the access of certain material or not.
	/// </summary>
	[IKVM.Attributes.Implements(new string[]{"de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface"})]
	interface ReferenzDateiZugriffInterface:ReferenzDateiInterface
	{
		/// <summary> Returns true if this instance provides access to the reference data of the
		/// material described by <code>mdi</code>, false otherwise.
		/// </summary>
		bool liefertDenZugriffAuf(MaterialDeskriptorInterface mdi);
	}
}

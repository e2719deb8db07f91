/*
 * A SatzInterface that can also append and remove a Satz at a FeldDeskriptorInterface; removal may
 * also throw ArrayIndexOutOfBoundsException, while appending declares only NoSuchFieldException.
 */
namespace de.melsavan.pleditor.generator.runtime.plausi
{
	[IKVM.Attributes.Implements(new string[]{"de.melsavan.pleditor.generator.runtime.plausi.SatzInterface"})]
	interface ExtendedSatzInterface:SatzInterface
	{
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		void  appendSatz(FeldDeskriptorInterface fd);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.ArrayIndexOutOfBoundsException", "java.lang.NoSuchFieldException"})]
		void  removeSatz(FeldDeskriptorInterface fd);
	}
}

/*
 * Java Iterator that also exposes the last Variable, accepts restrictions, and can duplicate
 * itself into another iterator.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime
{
	[IKVM.Attributes.Implements(new string[]{"java.util.Iterator"})]
	interface PlausiRuntimeIterator : java.util.Iterator
	{
		Variable lastVariable();
		void  setRestrictions(System.Object restrictions);
		PlausiRuntimeIterator duplicate();
	}
}

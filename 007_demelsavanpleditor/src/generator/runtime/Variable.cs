/*
 * Readable and writable slot whose get, set, toString and copy all take a PlausiRuntimeContext, so
 * none works without a context.
 */
using System;

using PlausiRuntimeContext = de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext;

namespace de.melsavan.pleditor.generator.runtime
{
	interface Variable
	{
		void  set(PlausiRuntimeContext context, Value value);
		Value get(PlausiRuntimeContext context);
		System.String toString(PlausiRuntimeContext context);
		Variable copy(PlausiRuntimeContext context);
	}
}

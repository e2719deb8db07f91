using System;

using PlausiRuntimeContext = de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext;

namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>the interface for use of arrayies generic
	/// 
	/// </summary>
	interface ArrayIfc
	{
		/// <summary>
		/// Every access goes through the runtime context, so values may differ from one context to
		/// the next.
		/// </summary>
		System.Object get(PlausiRuntimeContext context, int index);
		void  set(PlausiRuntimeContext context, int index, System.Object val);
	}
}

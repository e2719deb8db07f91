using System;

using PlausiRuntimeContext = de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext;

namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>used in constructor of ArrayIf - plausibilitycheck-Value arrays in mapping
	/// 
	/// </summary>
	interface ArrayElementFactory
	{
		/// <summary>
		/// Depth is the nesting level, so an element created at depth 0 may itself be an array for
		/// deeper levels.
		/// </summary>
		System.Object createElement(PlausiRuntimeContext context, int depth);
	}
}

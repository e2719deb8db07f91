using System;

namespace de.melsavan.pleditor.generator.meta
{
	/// <summary>Any visitor capable to decide, if a Meta-PL-Object can be compiled and therefore made available for the
	/// runtime system.
	/// Ensures, that all identifiers are bound and all references refer to existing objects.
	/// It may throw an Compiler specific RuntimeException to negotiate an erroneous tree.
	/// 
	/// </summary>
	interface ISpezifikationsValidator
	{
		/// <summary>
		/// Returns true only if every identifier is bound and every reference points to an existing
		/// object.
		/// </summary>
		bool istKompilierbar();
	}
}

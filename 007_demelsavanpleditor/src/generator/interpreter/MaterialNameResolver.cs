using System;

using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.generator.interpreter
{
	/// <summary> Returns the MSF's specific name for a field descriptor.
	/// 
	/// </summary>
	interface MaterialNameResolver
	{
		/// <summary>
		/// The material descriptor selects which MSF naming applies to the field name.
		/// </summary>
		System.String getMaterialName(System.String fieldname, FeldDeskriptorImpl material);
	}
}

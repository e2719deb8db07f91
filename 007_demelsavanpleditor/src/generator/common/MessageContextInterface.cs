using System;

namespace de.melsavan.pleditor.generator.common
{
	/// <remarks> The interface for all message contexts.
	/// 
	/// </remarks>
	[IKVM.Attributes.Implements(new string[]{"java.io.Serializable"})]
	interface MessageContextInterface : java.io.Serializable.__Interface
	{
		// Both renderings take the message itself, so one context instance can format many
		// messages; the type is Serializable, so implementations must hold only serializable
		// state.
		string toString(AbstractMessage message);
		string toStringHTML(AbstractMessage message);
	}
}

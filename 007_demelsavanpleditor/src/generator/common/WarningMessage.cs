/*
 * A message whose type label is "Warnung". Both constructors pass their arguments unchanged to
 * AbstractMessage, one with a message context and one without. ElementMessageContext.toStringHTML
 * puts this label in front of the element description, and the protected constructor serves
 * deserialization.
 */
namespace de.melsavan.pleditor.generator.common
{
	[global::System.Serializable]
	internal class WarningMessage : global::de.melsavan.pleditor.generator.common.AbstractMessage
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WarningMessage(global::de.melsavan.pleditor.generator.common.MessageContextInterface context, string message, int line, int column) : base(context, message, line, column)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WarningMessage(string message, int line, int column) : base(message, line, column)
		{
		}

		public override string messageType()
		{
			return "Warnung";
		}

		protected WarningMessage(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

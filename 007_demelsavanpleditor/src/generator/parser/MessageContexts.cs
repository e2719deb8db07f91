namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// The context types of ElementMessageContext, by name (see ElementMessageContext.stringForType).
	/// Rule code of a function is reported as a function, whichever function type it has.
	/// </summary>
	internal interface MessageContexts
	{
		public static class __Fields
		{
			public const int Pruefung = 1;
			public const int Ablauf = 2;
			public const int Funktion = 4;
			public const int Themenbereich = 6;
			public const int MetaProgramUv = Funktion;
			public const int MetaProgramUv_GE = Funktion;
		}
	}
}

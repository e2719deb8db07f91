namespace de.melsavan.pleditor.generator.codegen.support
{
	using MetaIdentifier = de.melsavan.pleditor.generator.meta.MetaIdentifier;

	/// <summary>
	/// Aeusserster Geltungsbereich (Singleton) unter allen anderen; er hat keinen umgebenden
	/// Scope, ein dort unbekanntes Symbol ist nicht definiert.
	/// </summary>
	internal class RootScope : ScopeImpl
	{
		private static RootScope rootScope;

		private RootScope()
		{
		}

		public static RootScope instance()
		{
			if (rootScope == null)
			{
				rootScope = new RootScope();
			}
			return rootScope;
		}

		public override bool isDefined(MetaIdentifier ident, string scope)
		{
			return false;
		}
	}
}

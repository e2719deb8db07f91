/*
 * Declares a symbol table keyed by identifier plus namespace string. define adds a descriptor,
 * isDefined and symbolDescriptor look it up, and named properties can be attached to a symbol and
 * read back, with one overload taking a fallback value.
 */
namespace de.melsavan.pleditor.generator.codegen.support
{
	using MetaIdentifier = de.melsavan.pleditor.generator.meta.MetaIdentifier;

	/// <summary>
	/// Geltungsbereich: Symbole je Namensraum (z.B. "Kontext.Person") mit ihren Eigenschaften.
	/// </summary>
	internal interface Scope
	{
		void define(MetaIdentifier ident, string scope, SymbolDescriptor descriptor);

		bool isDefined(MetaIdentifier ident, string scope);

		SymbolDescriptor symbolDescriptor(MetaIdentifier ident, string scope);

		void setSymbolDescriptor(MetaIdentifier ident, string scope, SymbolDescriptor descriptor);

		void setProperty(MetaIdentifier ident, string scope, string key, object propval);

		object property(MetaIdentifier ident, string scope, string key);

		object property(MetaIdentifier ident, string scope, string key, object defaultvalue);
	}
}

namespace de.melsavan.pleditor.generator.codegen.support
{
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;

	/// <summary>
	/// Was ein Generator seinen HelperVisitor-Objekten zur Verfuegung stellt: Ausgabe,
	/// Indentierung, Scope, Namensraum und Fehlermeldungen.
	/// </summary>
	internal interface HelperVisitorAdapter
	{
		global::java.io.PrintWriter hvOut();

		Scope hvScope();

		string hvNamespace();

		void hvIndentNewLine();

		void hvIncreaseIndentLevel();

		void hvDecreaseIndentLevel();

		void hvError(MetaElement element, string text);

		void hvWarning(MetaElement element, string text);
	}
}

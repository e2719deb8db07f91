namespace de.melsavan.pleditor.generator.codegen.support
{
	using PrintWriter = global::java.io.PrintWriter;

	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;

	/// <summary>
	/// * <b>Titel:</b><br>
	/// * Klasse HelperVisitor
	/// * 
	/// * <b>Beschreibung:</b><br>
	/// * Erlaubt den Zugriff auf HelperVisitor-Methoden des Adapters.
	/// </summary>
	internal abstract class HelperVisitor : AbstractElementVisitor
	{
		/// <summary>
		/// This is replaced by the constructor argument. If null is passed, every method below
		/// fails on its first call.
		/// </summary>
		private HelperVisitorAdapter myAdapter = null;

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Konstruktor HelperVisitor
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Merkt sich den Adapter.
		/// * 
		/// * @param b Adapter, der bei den folgenden Methoden verwendet wird.
		/// </summary>
		public HelperVisitor(HelperVisitorAdapter b)
		{
			// The adapter is held for the whole life of the visitor. Output, indentation, scope,
			// namespace and reporting all go through this one instance, so they share its state.
			myAdapter = b;
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode out
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Ausgabe-Stream.
		/// * 
		/// * @return Der Ausgabe-Stream.
		/// </summary>
		public virtual PrintWriter @out()
		{
			// The writer is fetched from the adapter on every call instead of being cached. A
			// writer the adapter swaps in is therefore picked up at once.
			return myAdapter.hvOut();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode scope
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Scope fuer den Zugriff auf die Objekt-Identifier.
		/// * 
		/// * @return Der Scope.
		/// </summary>
		public virtual Scope scope() //throws GeneratorException
		{
			return myAdapter.hvScope();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode namespace
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Namensraum des Generators.
		/// * 
		/// * @return Der Namensraum.
		/// </summary>
		public virtual string @namespace() //throws GeneratorException
		{
			return myAdapter.hvNamespace();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode indentNewLine
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Schreibt eine neu indentierte Zeile in den Ausgabe-Stream.
		/// </summary>
		public virtual void indentNewLine() //throws GeneratorException
		{
			// Indentation state lives in the adapter and not in this visitor. Visitors sharing one
			// adapter therefore share one indentation level.
			myAdapter.hvIndentNewLine();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode increaseIndentLevel
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Inkrementiert den aktuellen Indentierungs-Level.
		/// </summary>
		public virtual void increaseIndentLevel()
		{
			// Each increase should be matched by a decrease, or later lines keep the extra indent.
			myAdapter.hvIncreaseIndentLevel();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode decreaseIndentLevel
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Dekrementiert den aktuellen Indentierungs-Level.
		/// </summary>
		public virtual void decreaseIndentLevel()
		{
			myAdapter.hvDecreaseIndentLevel();
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode error
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Wirft eine GeneratorException
		/// * 
		/// * @param element Element, das Grund fuer den Fehler ist.
		/// * @param text Text der Fehlermeldung.
		/// * @throws GeneratorException
		/// </summary>
		public virtual void error(MetaElement element, string text) //throws GeneratorException
		{
			// Whether this returns or throws is decided by the adapter. Code after a call should
			// not assume it continues.
			myAdapter.hvError(element, text);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode warning
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Wirft eine neue GeneratorException mit der Severity <code>warning</code>.
		/// * 
		/// * @param element Element, das Grund fuer den Fehler ist.
		/// * @param text Text der Fehlermeldung.
		/// * @throws GeneratorException
		/// </summary>
		public virtual void warning(MetaElement element, string text) //throws GeneratorException
		{
			// Whether this returns or throws is decided by the adapter. Code after a call should
			// not assume it continues.
			myAdapter.hvWarning(element, text);
		}
	}

}

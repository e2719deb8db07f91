namespace de.melsavan.pleditor.generator.codegen.mapping
{
	/// <summary>
	/// Liefert zu einer Struktur (als Pfad) die Indexvariable der Quell- bzw. Zielseite, mit der
	/// die Mapping-Regel auf ihre Elemente zugreift.
	/// </summary>
	internal interface IndexVariableSupplier
	{
		string getSourceIndexVariable(string structure);

		string getTargetIndexVariable(string structure);
	}
}

namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;

	/// <summary>
	/// Legt je Pruefung ihren PL-Code unter ihrem Pruefschluessel im Plausi-Deskriptor ab
	/// ("nicht verfuegbar", wenn keine Spezifikation geschrieben ist).
	/// </summary>
	internal class PruefungCodeCollector : global::java.lang.Object, PruefungIterator.CodeBlock
	{
		private PlausiDescriptorGenerator generator;

		public PruefungCodeCollector(PlausiDescriptorGenerator generator)
		{
			this.generator = generator;
		}

		public virtual void doForPruefung(MetaCustomPruefung pruefung, MetaCustomThemenbereich themenbereich)
		{
			string code = pruefung.getPLSpezifikation() != null ? pruefung.getPLSpezifikation() : "nicht verfuegbar";
			PlausiDescriptorGenerator.accessDescriptor(generator).setCodeFor(pruefung.getPruefschluessel(), code);
		}
	}
}

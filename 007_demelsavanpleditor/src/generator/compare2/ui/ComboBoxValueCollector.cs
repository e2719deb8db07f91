namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>
	/// Collects the leaf values of a classification as combo box entries: the key as the value,
	/// the short text as the label; values with sub-values give their leaves.
	/// </summary>
	internal class ComboBoxValueCollector : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		private readonly global::java.util.List values;

		public ComboBoxValueCollector(global::java.util.List values)
		{
			this.values = values;
		}

		public override void visitPLAuspraegung(de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung auspraegung)
		{
			if (auspraegung.sizeOfAuspraegungen() > 0)
			{
				this.visitElements(auspraegung.getAuspraegungen());
			}
			else
			{
				values.add(new ComboBoxValue(de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(auspraegung.getFachschluessel()), auspraegung.getKurztext()));
			}
		}
	}
}

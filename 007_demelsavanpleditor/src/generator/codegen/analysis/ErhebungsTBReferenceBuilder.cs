/*
 * Marks the Themenbereiche and Merkmale that can be reached from a Plausibilisierung as referenced
 * by the Erhebung. buildErhebungsTBReferences starts the walk, and accept dispatches into the
 * visit overrides: the Plausibilisierung leads to its root Themenbereich, a Themenbereich to its
 * fields, and a field to its Klasse. Nothing is returned; the only result is the flag set on each
 * model object that is reached.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class ErhebungsTBReferenceBuilder:de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		public ErhebungsTBReferenceBuilder():base()
		{
		}
		
		public virtual void buildErhebungsTBReferences(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung)
		{
			// Only a debug assertion guards null; in a release build a null argument fails at the
			// accept call.
			global::System.Diagnostics.Debug.Assert(plausibilisierung != null);
			plausibilisierung.accept(this);
		}
		
		public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung)
		{
			// The cast assumes the custom subclass, so any other MetaPlausibilisierung throws an
			// InvalidCastException.
			de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung customPlausibilisierung = (de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausibilisierung;
			// Without a root Themenbereich nothing is marked.
			if (customPlausibilisierung.rootThemenbereich() != null)
			{
				customPlausibilisierung.rootThemenbereich().accept(this);
			}
		}
		
		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich customThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)themenbereich;
			// The flag is set before the fields are visited, so the Themenbereich is marked even
			// when it has no fields.
			customThemenbereich.setReferencedByErhebung(true);
			this.visitElements(customThemenbereich.getFelder());
		}
		
		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld customFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)feld;
			// Fields with no Klasse are skipped; otherwise the walk continues into that class.
			if (customFeld.getKlasse() != null)
			{
				customFeld.getKlasse().accept(this);
			}
		}
		
		public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomMerkmal customMerkmal = (de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)merkmal;
			customMerkmal.setReferencedByErhebung(true);
		}
	}
}

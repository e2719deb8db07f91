namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;

	/// <summary>
	/// Gibt die Literale eines neuen Segments an die naechste Segment-Klasse der Plausi-Klasse
	/// ("Plausi_X_Segment1.").
	/// </summary>
	internal class PlausiSegmentPrefixGiver : global::java.lang.Object, LiteralManager.SegmentPrefixGiver
	{
		private PlausiCodeGenerator generator;

		public PlausiSegmentPrefixGiver(PlausiCodeGenerator generator)
		{
			this.generator = generator;
		}

		public virtual string getNextSegmentPrefix()
		{
			return new global::java.lang.StringBuffer(PlausiCodeGenerator.contextOf(generator).getNextPlausiSegmentClassName()).append(".").toString();
		}
	}
}

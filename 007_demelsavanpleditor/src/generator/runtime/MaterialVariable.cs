namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// A variable that stands for a field of a material; its elements (getVariableAt) are reached
	/// like those of a feature variable.
	/// </summary>
	[System.Serializable]
	internal class MaterialVariable : FeatureVariable
	{
		public MaterialVariable(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface modell, FeldDeskriptor deskriptor, int[] indizes)
			: base(modell, deskriptor, indizes)
		{
		}

		protected MaterialVariable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}

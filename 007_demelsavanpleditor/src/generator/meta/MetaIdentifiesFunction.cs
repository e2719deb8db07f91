namespace de.melsavan.pleditor.generator.meta
{
	/// <summary>Denotes that a functional id of a object represents a valid function definition. That means it can either be a
	/// identifier or a combination of dot seperated identifiers, which is about the DSB data model.
	/// 
	/// </summary>
	interface MetaIdentifiesFunction
	{
		/// <summary>
		/// The function id is either a single identifier or a dot-separated path in the DSB data
		/// model.
		/// </summary>
		void  delegateAcceptOnFunctionId(MetaElementVisitor v);
	}
}

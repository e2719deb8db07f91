namespace de.melsavan.pleditor.generator.meta
{
	/// <summary>Denotes that a object represents a valid assignment part. That means it is delegated to its current field by an
	/// visitor valid to have another value assigned from right.
	/// 
	/// </summary>
	interface MetaAssignable
	{
		/// <summary>
		/// The visitor is passed on to the current field, which may then take a value assigned from
		/// the right.
		/// </summary>
		void  delegateAcceptOnRightValue(MetaElementVisitor v);
	}
}

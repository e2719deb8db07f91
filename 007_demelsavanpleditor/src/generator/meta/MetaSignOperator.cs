using System;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Repräsentiert den Sign-Operator, welcher das Vorzeichen einer
	/// Arithmetischen Operation bestimmt.
	/// Die zur Verfügungstehenden Operationen werden durch die
	/// Klassenkonstanten OPERATOR_ repräsentiert (Instanzkonstanten sind in
	/// Java nicht möglich).
	/// 
	/// </summary>
	/// <seealso cref="MetaUnaryOperator">
	/// </seealso>
	/// <seealso cref="MetaSignOperator.OPERATOR_UNDEFINED">
	/// </seealso>
	/// <seealso cref="MetaSignOperator.OPERATOR_PLUS">
	/// </seealso>
	/// <seealso cref="MetaSignOperator.OPERATOR_MINUS">
	/// </seealso>
	internal class MetaSignOperator:MetaUnaryOperator
	{
		public const int OPERATOR_UNDEFINED = 0;
		public const int OPERATOR_PLUS = 1;
		public const int OPERATOR_MINUS = 2;
		/// <summary>
		/// Indexed by the OPERATOR_ constants, so the order must match their values 0, 1 and 2.
		/// </summary>
		private static readonly System.String[] operatorsAsText = new System.String[]{"<undefined>", "+", "-"};
		
		private int signType;
		
		public MetaSignOperator(int operatorType, MetaFactor factor):base(factor)
		{
			signType = 0;
			signType = operatorType;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitSignOperator(this);
		}
		public override System.String toString()
		{
			// A type outside 0..2 throws an index error here; for OPERATOR_MINUS the text is
			// "sign-".
			return new java.lang.StringBuffer("sign").append(operatorsAsText[type()]).toString();
		}
		public virtual int type()
		{
			return signType;
		}
		public static int typeOf(System.String operatorText)
		{
			// Starts at 1 so the text "<undefined>" never maps back to a valid operator; unknown
			// or null text yields OPERATOR_UNDEFINED.
			for (int index = 1; index < operatorsAsText.Length; index++)
				if (operatorsAsText[index].Equals((System.Object) operatorText))
					return index;
			return OPERATOR_UNDEFINED;
		}
	}
}

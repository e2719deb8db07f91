using System;

using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.generator.interpreter
{
	/// <summary>Creates field descriptors from a textual representation. The string representation of the field is
	/// taken over from the MSF and should not be visible to the PL author. This factory should be adapted to the
	/// specific textual identifiers that are used in the MSF.
	/// 
	/// Any String can be passed to the factory. The format is as follows:
	/// The segments of the feldname (MSF specific) are divided by an dot ('.'). Each segment is terminated by an optional
	/// index access expression, which is surrounded by braces and can be any valid integer expression.
	/// 
	/// Example: $FELD$.element[4].subelement[index*4][(index2 + index2) / 2]
	/// 
	/// The index expressions are parsed and the offset index array is restored from their results.
	/// </summary>
	interface FieldDescriptorFactory
	{
		/// <summary>
		/// Throws NoSuchFieldException when the name cannot be resolved for the given material. The
		/// offsets fill the index accesses of the name, for example [4] in element[4].
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
		FeldDeskriptorImpl  getFieldDecriptor(System.String fieldname, int[] offsets, FeldDeskriptorImpl material);
		
		
		/// <summary>
		/// Field name that stands for a PL variable rather than a record field.
		/// </summary>
		public const System.String PL_VARIABLE_FIELD_DESCRIPTION = "###PL-VARIABLE###";
	}
}

using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	/// <summary>Abstract value.
	/// 
	/// If one of the methods cant be executed,
	/// these throw a ValueConversionException to signal
	/// that.
	/// 
	/// </summary>
	interface ValueInterface
	{
		/// <summary>
		/// Check this before converting; conversions throw ValueConversionException when they
		/// cannot be done.
		/// </summary>
		bool isValid();
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		double asDouble();
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		long asLong();
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		bool asBoolean();
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		System.String asString();
		/// <summary>
		/// Number of decimal places.
		/// </summary>
		int getDecimalPlace();
	}
}

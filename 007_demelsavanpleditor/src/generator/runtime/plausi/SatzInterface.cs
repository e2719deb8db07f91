/*
 * Typed access to the fields of one Satz, each addressed by a FeldDeskriptorInterface: String,
 * long, double and bool getters with matching setters, a presence test, a length query, sub-Satz
 * access and setLeerWert. Every method may throw NoSuchFieldException and
 * ArrayIndexOutOfBoundsException, so a caller must handle both even for a plain hatWert test.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	public interface SatzInterface
	{
		/// <summary>
		/// Returns another SatzInterface, so the same methods apply to the sub-Satz.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		SatzInterface getSubSatz(FeldDeskriptorInterface fd);
		/// <summary>
		/// The only method given an indizes array next to the descriptor, although the descriptor's
		/// getIndizes carries indices of its own.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		int getLaenge(FeldDeskriptorInterface fd, int[] indizes);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		bool hatWert(FeldDeskriptorInterface fd);
		/// <summary>
		/// Each typed getter, here and for long, double and bool, also declares
		/// WertNichtTypgerechtException, which the setters do not.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException"})]
        System.String getString(FeldDeskriptorInterface fd);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		void  setString(FeldDeskriptorInterface fd, System.String value);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException"})]
		long getLong(FeldDeskriptorInterface fd);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		void  setLong(FeldDeskriptorInterface fd, long value);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException"})]
		double getDouble(FeldDeskriptorInterface fd);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		void  setDouble(FeldDeskriptorInterface fd, double value);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException"})]
		bool getBool(FeldDeskriptorInterface fd);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		void  setBool(FeldDeskriptorInterface fd, bool value);
		[IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		void  setLeerWert(FeldDeskriptorInterface input);
	}
}

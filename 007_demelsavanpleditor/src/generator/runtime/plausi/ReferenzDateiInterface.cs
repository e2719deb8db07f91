/*
 * Reads reference data per material: gibSaetzeGefiltert returns the Saetze selected by a
 * SatzFilter on the given criteria fields, and wertKombinationGueltig tests whether values for
 * those fields form a valid combination. Both may throw NoSuchFieldException.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	/// <summary>Interface fuer Zugriff auf Referenzdatei.
	/// 
	/// Irgendwo ist da hinterlegt, welche Referenzdateidaten gueltig sind.
	/// </summary>
	public interface ReferenzDateiInterface
	{
        [IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
        SatzInterface[] gibSaetzeGefiltert(FeldDeskriptorInterface[] kriterienFelder, SatzFilter filter, MaterialDeskriptorInterface mdi);
        [IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.NoSuchFieldException"})]
        bool wertKombinationGueltig(Value[] kriterienZellenInhalte, FeldDeskriptorInterface[] kriterienFelder, SatzFilter filter, MaterialDeskriptorInterface mdi);
        System.String getAktuelleVersion(System.String materialname);
        System.String[] getReferenzdateien();
	}
}

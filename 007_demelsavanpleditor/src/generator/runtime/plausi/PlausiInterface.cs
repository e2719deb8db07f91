/*
 * Entry point for running checks: gesamtPlausi checks a whole Satz, while feldPlausi and
 * feldPlausiDsb check one named field, each with a PlausiKontext and returning an int. Other
 * methods list fields, Ablaeufe and error IDs and resolve descriptors, specification codes and
 * error definitions.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	/// <summary>Interface zur UV</summary>
	public interface PlausiInterface
	{
		int gesamtPlausi(SatzInterface satz, PlausiKontext kontext);
		int feldPlausi(System.String feldname, SatzInterface satz, PlausiKontext kontext);
		int feldPlausiDsb(System.String feldname, SatzInterface satz, PlausiKontext kontext);
		System.String getPlausiName();
		int getPlausiVersion();
		System.String getPlausiVersionString();
		System.String[] getPlausiFelder();
		System.String[] getPlausiAblaeufe();
		System.String[] getPlausiFehlerIds(System.String feldname);
		System.String getSpezifikationsCode(System.String feldname);
		PlausiFehler getPlausiFehlerById(System.String fehlerid);
		FeldDeskriptorInterface getFeldDeskriptor(System.String feldname);
		FeldDeskriptorInterface getFeldDeskriptorDsb(System.String feldname);
        [System.Obsolete]
		void  setLogger(Logger l);
	}
}

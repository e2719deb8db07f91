/*
 * Serializable, mutable description of a field: a TB name, a DSB name, an index array, a mask
 * string and a Vorgaenger link to another descriptor, each with a getter and setter.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	[IKVM.Attributes.Implements(new string[]{"java.io.Serializable"})]
	public interface FeldDeskriptorInterface:java.io.Serializable.__Interface
	{
		System.String getFeldNameTB();
		int[] getIndizes();
		void  setIndizes(int[] indizes);
		System.String getFeldNameDSB();
		void  setFeldNameDSB(System.String name);
		void  setFeldNameTB(System.String name);
		void  setMaske(System.String m);
        System.String getMaske();
		FeldDeskriptorInterface getVorgaenger();
        void setVorgaenger(FeldDeskriptorInterface f);
	}
}

/*
 * Holds the documentation data for one plausibility check, filled only by setPlausi from a
 * MetaCustomPlausibilisierung; until then the getters return null and isTb returns false.
 * setPlausi decides from the object id prefix whether the check belongs to a survey, derives the
 * level from a package name and wraps any used DSB object as a DokuElement.
 */
using System;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;


namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	
	internal class PlausiStat:java.lang.Object
	{
		private string name;
		private string berichtszeitraum;
		private string ebene;
		private string eVASNr;
		/// <summary>
		/// False when the context object id starts with "Erhebung:", true otherwise, including when
		/// that id is null.
		/// </summary>
		private bool tb;
		private DokuElement dsbElement;
		
		public PlausiStat()
		{
		}
		
		public virtual DokuElement getDsbElement()
		{
			return dsbElement;
		}
		
		public virtual string getEbene()
		{
			return ebene;
		}
		
		public virtual string getEVASNr()
		{
			return eVASNr;
		}
		
		public virtual string getName()
		{
			return name;
		}
		
		public virtual string getBerichtszeitraum()
		{
			return berichtszeitraum;
		}
		
		public virtual bool isTb()
		{
			return tb;
		}
		
		public virtual void  setPlausi(MetaCustomPlausibilisierung plausi)
		{
			MetaObjectContext context;
			berichtszeitraum = plausi.getBerichtszeitraum();
			eVASNr = plausi.getEVASNr();
			if (((context = plausi.getMetaObjectContext()).getObjectID() != null) && context.getObjectID().StartsWith("Erhebung:", StringComparison.Ordinal))
			{
				tb = false;
				name = plausi.getPLName();
				ebene = Tags.dekodierePunkten(context.getObjectPakage());
			}
			else
			{
				tb = true;
				name = plausi.getPLName();
				// A null or empty package falls back to the package of the root topic area, so
				// ebene is still set in this branch.
				if (context.getObjectPakage() != null && context.getObjectPakage().Length != 0)
				{
					ebene = Tags.dekodierePunkten(context.getObjectPakage());
				}
				else
				{
					MetaObjectContext rootContext;
					ebene = Tags.dekodierePunkten((rootContext = plausi.rootThemenbereich().getMetaObjectContext()).getObjectPakage());
				}
			}
			MetaDsbObjekt dsbObjekt;
			if ((dsbObjekt = plausi.getUsedDsbObjekt()) != null)
			{
				dsbElement = new DokuElement(dsbObjekt.getId(), dsbObjekt.getName());
				dsbElement.setElement(dsbObjekt);
			}
		}
	}
}

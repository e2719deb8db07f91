/*
 * Extends a plausibility node with state set from outside after construction: the root topic area,
 * the used and raw mappings, the raw data set, the DSB object, a survey flag, two text attributes
 * and a flag for whether the DSB structure was built. All fields start empty or false, and each
 * getter returns what its setter last stored. standardAblauf derives the default sequence from the
 * root topic area, and the two text getters replace null with an empty string on read.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaCustomPlausibilisierung:de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung
	{
		/// <summary>
		/// Name compared case-insensitively in standardAblauf to pick the default sequence.
		/// </summary>
		public const string STANDARD_ABLAUF = "standard";
		
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myRootTb;
		
		private de.melsavan.pleditor.generator.meta.generated.MetaMapping usedMapping;
		
		private de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawDataSet;
		
		private de.melsavan.pleditor.generator.meta.generated.MetaMapping usedRawMapping;

        private bool erhebung;

        private string periodizitaet;

        private string identifikation;

        private de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt usedDsbObjekt;
		
		/// <summary>
		/// Only recorded here and read back through isDsbStructureBuilt; it starts false.
		/// </summary>
		private bool dsbStructureBuilt;

        public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich rootThemenbereich()
		{
			return myRootTb;
		}
		
		public virtual bool hasUsedMappings()
		{
			// True exactly when setUsedMappings last stored a non-null mapping.
			if (usedMapping != null)
				return true;
			else
				return false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{103, 130, 136, 164, 44, 161, 195, 162, 146, 98, 226, 49, 242, 84})]
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf standardAblauf()
		{
			// Falls back to the first sequence when none is named standard, and stays null when
			// there is no root topic area or it holds no sequences. Example: names A, Standard, B
			// give Standard; names A, B give A.
			de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf result = null;
			if (rootThemenbereich() != null)
			{
				for (int i = 0; i < rootThemenbereich().sizeOfAblaeufe(); i++)
				{
					de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf ablauf = rootThemenbereich().getFromAblaeufe(i);
					// The first entry is remembered as the fallback before its name is checked, so
					// a first entry named standard is both the fallback and the match.
					if (i == 0)
						result = ablauf;
					// The first case-insensitive match ends the search, so later sequences with
					// the same name are ignored.
					if (java.lang.String.instancehelper_equalsIgnoreCase(ablauf.getName(), STANDARD_ABLAUF))
					{
						result = ablauf;
						break;
					}
				}
			}
			return result;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaMapping usedMappings()
		{
			return usedMapping;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt getUsedDsbObjekt()
		{
			return usedDsbObjekt;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaMapping getRawMapping()
		{
			return usedRawMapping;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet getRawDataSet()
		{
			return rawDataSet;
		}

		public virtual bool isDsbStructureBuilt()
		{
			return dsbStructureBuilt;
		}

		public virtual void setDsbStructureBuilt(bool built)
		{
			// Stores the flag as given; the conditional yields the same value.
			dsbStructureBuilt = built?true:false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{41, 232, 46, 103, 103, 103, 103, 103, 167, 135, 231, 74})]
		public MetaCustomPlausibilisierung()
		{
			myRootTb = null;
			usedMapping = null;
			rawDataSet = null;
			usedRawMapping = null;
            erhebung = false;
			periodizitaet = null;
			usedDsbObjekt = null;
			dsbStructureBuilt = false;
		}
		
		public virtual void  setRootThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myRootTb)
		{
			this.myRootTb = myRootTb;
		}
		
		public virtual void  setUsedMappings(de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping)
		{
			usedMapping = mapping;
		}
		
		public virtual bool isErhebung()
		{
			return erhebung;
		}
		
		public virtual void  setErhebung(bool isSurvey)
		{
			erhebung = isSurvey?true:false;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{160, 85, 136, 139})]
		public virtual string getPeriodizitaet()
		{
			// Null is replaced by an empty string and kept, so callers never receive null, even
			// after setPeriodizitaet(null).
			if (periodizitaet == null)
				periodizitaet = "";
			return periodizitaet;
		}
		
		public virtual void  setPeriodizitaet(string value)
		{
			periodizitaet = value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{160, 105, 136, 139})]
		public virtual string getIdentifikation()
		{
			// Same rule as getPeriodizitaet: a null value becomes an empty string on read and is
			// stored that way.
			if (identifikation == null)
				identifikation = "";
			return identifikation;
		}
		
		public virtual void  setIdentifikation(string value)
		{
			identifikation = value;
		}
		
		public virtual void  setRawDataSet(de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet dataSet)
		{
			rawDataSet = dataSet;
		}
		
		public virtual void  setRawMapping(de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping)
		{
			usedRawMapping = mapping;
		}
		
		public virtual void  setUsedDsbObjekt(de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt)
		{
			usedDsbObjekt = dsbObjekt;
		}
	}
}

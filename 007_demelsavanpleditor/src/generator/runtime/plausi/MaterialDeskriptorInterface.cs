using System;

namespace de.melsavan.pleditor.generator.runtime.plausi
{
	/// <summary>Describes a material used to make a plausi-analyse of values.
	/// 
	/// </summary>
	public interface MaterialDeskriptorInterface
	{
		/// <summary>
		/// Reference data version used when none is set.
		/// </summary>
		public const System.String DEFAULT_REFDAT_VERSION = "vDefault";
		void  setMaterialName(System.String name);
		System.String getMaterialName();
        void setMaterialDSBName(System.String name);
        System.String getMaterialDSBName();
        /// <summary>
        /// Selects which version of the reference data is read.
        /// </summary>
        void setRefDatVersion(System.String version);
        System.String getRefDatVersion();
	}
}

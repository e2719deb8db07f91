namespace de.melsavan.pleditor.generator.meta.generated
{
	/// <summary> The visitor interface for all generated elements of type
	/// 'MetaTechnicalElement'. You better dont implement that visitor
	/// yourself, because the interface might change with any
	/// re-generation of the metamodel.
	/// </summary>
	interface MetaTechnicalElementVisitor
	{
		/// <summary>
		/// One visit method for each generated element type of the technical metamodel.
		/// Implementations must cover all of them, and the set changes whenever the metamodel is
		/// generated again.
		/// </summary>
		void  visitPLAuspraegung(MetaPLAuspraegung o);
		void  visitPLPruefung(MetaPLPruefung o);
		void  visitDsbObjekt(MetaDsbObjekt o);
		void  visitEinzelfeld(MetaEinzelfeld o);
		void  visitRawField(MetaRawField o);
		void  visitAuspraegungsgruppeComps(MetaAuspraegungsgruppeComps o);
		void  visitPLAblauf(MetaPLAblauf o);
		void  visitAuspraegung(MetaAuspraegung o);
		void  visitDsbFeld(MetaDsbFeld o);
		void  visitMelsavanKomponente(MetaMelsavanKomponente o);
		void  visitDsbMultiKommentar(MetaDsbMultiKommentar o);
		void  visitPlausibilisierung(MetaPlausibilisierung o);
		void  visitPLInitwert(MetaPLInitwert o);
		/// <summary>
		/// Melsavan objects and components; DSB comments come in single, line and multi-line forms.
		/// </summary>
		void  visitMelsavanObjekt(MetaMelsavanObjekt o);
		void  visitPLEigenschaft(MetaPLEigenschaft o);
		void  visitDsbKommentar(MetaDsbKommentar o);
		void  visitTBFeld(MetaTBFeld o);
		/// <summary>
		/// Raw data types: set, data set, field and field group.
		/// </summary>
		void  visitRawSet(MetaRawSet o);
		void  visitRawDataSet(MetaRawDataSet o);
		void  visitAuspraegungsgruppe(MetaAuspraegungsgruppe o);
		void  visitPLVariable(MetaPLVariable o);
		void  visitDsbZeilenKommentar(MetaDsbZeilenKommentar o);
		void  visitRawFieldGroup(MetaRawFieldGroup o);
		void  visitPLFunktion(MetaPLFunktion o);
		/// <summary>
		/// Material and Themenbereich references used by TB fields.
		/// </summary>
		void  visitPLMaterial(MetaPLMaterial o);
		void  visitMerkmal(MetaMerkmal o);
		void  visitSatzart(MetaSatzart o);
		void  visitPLParameter(MetaPLParameter o);
		void  visitMapping(MetaMapping o);
		void  visitMappingElement(MetaMappingElement o);
		void  visitDsbComps(MetaDsbComps o);
		void  visitRefAuspraegung(MetaRefAuspraegung o);
		void  visitTBMaterialReferenz(MetaTBMaterialReferenz o);
		void  visitThemenbereich(MetaThemenbereich o);
	}
}

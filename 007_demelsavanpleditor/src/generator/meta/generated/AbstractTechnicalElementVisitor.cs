/*
 * Gives every visit hook of MetaTechnicalElementVisitor an empty virtual body, so a subclass
 * overrides only the element types it needs and silently ignores every other element it is handed.
 * The accept methods of the element classes each call exactly one hook, chosen by the element's
 * runtime class, so hooks for a base class do not fire for subclasses that dispatch elsewhere. No
 * hook here walks into child elements. A subclass that needs the components of a DSB object or the
 * entries of a raw data set must fetch and visit them itself.
 */
using System;

namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class AbstractTechnicalElementVisitor : global::java.lang.Object, MetaTechnicalElementVisitor
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(21)]
		public AbstractTechnicalElementVisitor() : base() {
		}
		
		public virtual void  visitPLAuspraegung(MetaPLAuspraegung b) {
		}
		
		public virtual void  visitPLPruefung(MetaPLPruefung b) {
		}
		
		/// <summary>
		/// Does not descend into getComps; an override that needs the components must fetch them
		/// and allow for null, since a fresh MetaDsbObjekt starts with comps null.
		/// </summary>
		public virtual void  visitDsbObjekt(MetaDsbObjekt b) {
		}
		
		public virtual void  visitEinzelfeld(MetaEinzelfeld b) {
		}
		
		public virtual void  visitRawField(MetaRawField b) {
		}
		
		public virtual void  visitAuspraegungsgruppeComps(MetaAuspraegungsgruppeComps b) {
		}
		
		public virtual void  visitPLAblauf(MetaPLAblauf b) {
		}
		
		public virtual void  visitAuspraegung(MetaAuspraegung b) {
		}
		
		public virtual void  visitDsbFeld(MetaDsbFeld b) {
		}
		
		public virtual void  visitMelsavanKomponente(MetaMelsavanKomponente b) {
		}
		
		public virtual void  visitDsbMultiKommentar(MetaDsbMultiKommentar b) {
		}
		
		public virtual void  visitPlausibilisierung(MetaPlausibilisierung b) {
		}
		
		public virtual void  visitPLInitwert(MetaPLInitwert b) {
		}
		
		/// <summary>
		/// Receives only elements whose accept calls this hook; MetaDsbObjekt, MetaPLMaterial and
		/// MetaTBFeld extend MetaMelsavanObjekt but override accept to dispatch to their own hooks.
		/// </summary>
		public virtual void  visitMelsavanObjekt(MetaMelsavanObjekt b) {
		}
		
		public virtual void  visitPLEigenschaft(MetaPLEigenschaft b) {
		}
		
		public virtual void  visitDsbKommentar(MetaDsbKommentar b) {
		}
		
		public virtual void  visitTBFeld(MetaTBFeld b) {
		}
		
		public virtual void  visitRawSet(MetaRawSet b) {
		}
		
		/// <summary>
		/// Does not iterate the raw fields or raw sets; an override must walk getListOfRawField and
		/// getListOfRawSet itself.
		/// </summary>
		public virtual void  visitRawDataSet(MetaRawDataSet b) {
		}
		
		public virtual void  visitAuspraegungsgruppe(MetaAuspraegungsgruppe b) {
		}
		
		public virtual void  visitPLVariable(MetaPLVariable b) {
		}
		
		public virtual void  visitDsbZeilenKommentar(MetaDsbZeilenKommentar b) {
		}
		
		public virtual void  visitRawFieldGroup(MetaRawFieldGroup b) {
		}
		
		public virtual void  visitPLFunktion(MetaPLFunktion b) {
		}
		
		public virtual void  visitPLMaterial(MetaPLMaterial b) {
		}
		
		public virtual void  visitMerkmal(MetaMerkmal b) {
		}
		
		public virtual void  visitSatzart(MetaSatzart b) {
		}
		
		public virtual void  visitPLParameter(MetaPLParameter b) {
		}
		
		public virtual void  visitMapping(MetaMapping b) {
		}
		
		public virtual void  visitMappingElement(MetaMappingElement b) {
		}
		
		public virtual void  visitDsbComps(MetaDsbComps b) {
		}
		
		public virtual void  visitRefAuspraegung(MetaRefAuspraegung b) {
		}
		
		public virtual void  visitTBMaterialReferenz(MetaTBMaterialReferenz b) {
		}
		
		public virtual void  visitThemenbereich(MetaThemenbereich b) {
		}
	}
}

/*
 * Links parsed meta elements to the elements they refer to by ID. Parsers first call
 * registerForResolve, which files a pending Reference under the target's exact runtime class and
 * its ID. doResolve then walks the tree from the root. Each target element it reaches calls
 * solveReference with its own ID and class, which takes out the matching references. For each one,
 * it lets the referring element accept a small per-target solver visitor, and that visitor calls
 * the right setter depending on the usage hint. Whatever is still registered afterwards and marked
 * as required is gathered into one ResolveException.
 */
using System;
using System.Collections;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using generated = de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.parser
{
	
	
	/// <summary>
	/// Acts as the traversal visitor: its visit methods reach every resolvable target, while the
	/// nested solver classes do the actual linking. One instance keeps its pending references in
	/// referenceTable. Those references must be registered before doResolve runs.
	/// </summary>
	internal class Resolver:meta.AbstractElementVisitor
	{
		/// <summary>
		/// Sets the usage hints that solvers compare against with exact, case-sensitive Equals. The
		/// three context hints are upper case, and the others are lower case.
		/// </summary>
		static Resolver()
		{
			USAGE_STANDARD = "standard";
			USAGE_APG = "auspraegungsgruppe";
			USAGE_MISSING_VALUES = "fehlwerte";
			USAGE_MAPPING = "mapping";
			USAGE_RAW_MAPPING = "raw_mapping";
			USAGE_RAW_MAPPING_CORE = "raw_mapping_core";
			USAGE_RAW_MAPPING_IDEV = "raw_mapping_idev";
			USAGE_KONTEXT_PL = "PLAUSI";
			USAGE_KONTEXT_IDEV = "IDEV";
			USAGE_KONTEXT_CORE = "CORE";
		}
		
		/// <summary>
		/// Default hint for the overloads that take no hint. No solver branch tests for it, so it
		/// always ends up in a solver's fallback branch or, for the context checks on custom PL
		/// materials, in the "Unbekannter Verweis" exception.
		/// </summary>
		public static System.String USAGE_STANDARD;
		
		public static System.String USAGE_APG;
		
		public static System.String USAGE_MISSING_VALUES;
		
		public static System.String USAGE_MAPPING;
		
		public static System.String USAGE_RAW_MAPPING;
		
		public static System.String USAGE_RAW_MAPPING_CORE;
		
		public static System.String USAGE_RAW_MAPPING_IDEV;
		
		/// <summary>
		/// PLAUSI, IDEV and CORE choose which of a PL material's parallel slots receives a DSB
		/// object, a flow or a topic area.
		/// </summary>
		public static System.String USAGE_KONTEXT_PL;
		
		public static System.String USAGE_KONTEXT_IDEV;
		
		public static System.String USAGE_KONTEXT_CORE;

		
		/// <summary>
		/// Two levels of lookup: target class, then target ID (refName), then an ArrayList of
		/// Reference. Lookup depends on Class equality, so a reference only matches a target whose
		/// runtime class equals the registered refClass, not a subclass.
		/// </summary>
		private System.Collections.Hashtable referenceTable;
		
		/// <summary>
		/// Starts as true in the constructor and can be changed through setUseIDasRef.
		/// </summary>
		private bool useIDasRef;

        /// <summary>
        /// Cached the first time visitRawFieldGroup runs, so the type-handle lookup happens only
        /// once per process.
        /// </summary>
        private static java.lang.Class class_MetaCustomRawField;

		public virtual bool isUseIDasRef()
		{
			return this.useIDasRef;
		}
		
		/// <summary>
		/// Main registration overload. refNameParam must equal the target's getId() for a match.
		/// realNameParam and the referrer's class, name and ID appear only in the error text.
		/// usageHint picks the setter, and resolveRequired decides whether a leftover reference is
		/// reported.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  registerForResolve(meta.MetaElement referringElement, System.String refNameParam, System.String realNameParam, java.lang.Class refClass, System.String usageHint, bool resolveRequired)
		{
			bool resolveReqired_ = resolveRequired;
			// Creates the per-class table the first time something refers to that class.
			System.Collections.Hashtable refClassHash = (System.Collections.Hashtable) this.referenceTable[refClass];
			if (refClassHash == null)
			{
				refClassHash = new System.Collections.Hashtable();
				this.referenceTable[refClass] = refClassHash;
			}

			// Creates the list the first time an ID is referenced. Later references to the same ID
			// are added to that list.
			System.Collections.ArrayList refnamelist = (System.Collections.ArrayList) refClassHash[refNameParam];
			if (refnamelist == null)
			{
				refnamelist = new System.Collections.ArrayList();
				refClassHash[refNameParam] = refnamelist;
			}
			// Nothing is deduplicated: registering the same referrer twice adds two entries, and
			// it accepts the solver twice.
			refnamelist.Add(new Reference(this, referringElement, resolveReqired_, refNameParam, realNameParam, usageHint, refClass));
		}
		
		/// <summary>
		/// Shortcut for a required reference with USAGE_STANDARD as its hint.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  registerForResolve(meta.MetaElement referringElement, System.String refNameParam, System.String realNameParam, java.lang.Class refClass)
		{
			registerForResolve(referringElement, refNameParam, realNameParam, refClass, USAGE_STANDARD, true);
		}
		
		public virtual void  setUseIDasRef(bool useIDas)
		{
			bool useIDasRef_ = useIDas;
			this.useIDasRef = useIDasRef_;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Resolver()
		{
			this.referenceTable = new System.Collections.Hashtable();
			this.useIDasRef = true;
		}
		
		/// <summary>
		/// Runs the whole resolution. Accepting this visitor on the root triggers a solveReference
		/// call for each target that gets visited, and checkSolved then reports whatever is left
		/// over. If a target has already been visited when a reference to it is registered, that
		/// reference stays unresolved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  doResolve(meta.MetaElement roundtripTable)
		{
			roundtripTable.accept(this);
			checkSolved();
		}
		
		/// <summary>
		/// Same as the main overload, with USAGE_STANDARD as the hint and the caller's required
		/// flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  registerForResolve(meta.MetaElement referringElement, System.String refNameParam, System.String realNameParam, java.lang.Class refClass, bool resolveRequired)
		{
			bool resolveRequired_ = resolveRequired;
			registerForResolve(referringElement, refNameParam, realNameParam, refClass, USAGE_STANDARD, resolveRequired_);
		}
		
		/// <summary>
		/// Walks every reference that is still registered. Resolved ones were removed by
		/// solveReference, so anything found here was never matched. Each required leftover adds
		/// one line to the message. Optional leftovers are dropped without a report. Example line:
		/// "Referenz auf 'X' vom Typ RawField nicht gefunden (referenziert von Mapping, ID: 7)".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void  checkSolved()
		{
			System.Text.StringBuilder notSolved = new System.Text.StringBuilder("");
			System.Collections.IEnumerator iterOuter = this.referenceTable.Keys.GetEnumerator();
			while (iterOuter.MoveNext())
			{
				java.lang.Class refClass = (java.lang.Class) iterOuter.Current;
				System.Collections.Hashtable refClassHash = (System.Collections.Hashtable) this.referenceTable[refClass];
				// Both null checks guard against keys whose value slot is empty. Emptied inner
				// tables still enumerate, but they add nothing.
				if (refClassHash != null)
				{
					System.Collections.IEnumerator iterMid = refClassHash.Keys.GetEnumerator();
					while (iterMid.MoveNext())
					{
						System.String refName = (System.String) iterMid.Current;
						System.Collections.ArrayList refnamelist = (System.Collections.ArrayList) refClassHash[refName];
						if (refnamelist != null)
						{
							System.Collections.IEnumerator iterInner = refnamelist.GetEnumerator();
							while (iterInner.MoveNext())
							{
								Reference ref_Renamed = (Reference) iterInner.Current;
								if (ref_Renamed.resolveRequired)
								{
									notSolved.Append("\nReferenz auf '");
									notSolved.Append(ref_Renamed.realName);
									notSolved.Append("' vom Typ ");
									notSolved.Append(getNameForClass(ref_Renamed.refClass));
									notSolved.Append(" nicht gefunden (");
									notSolved.Append("referenziert von ");
									// Reports the referrer's runtime class, shortened by
									// getNameForClass, not the class of the target.
									notSolved.Append(getNameForClass(ikvm.runtime.Util.getClassFromObject(ref_Renamed.referringElement)));
									meta.MetaElement referring = ref_Renamed.referringElement;
									// A name is only added for referrers that are
									// MetaMelsavanObjekt. Every referrer gets an ID.
									if (referring is generated.MetaMelsavanObjekt)
									{
										notSolved.Append(", Name: ");
										notSolved.Append(((generated.MetaMelsavanObjekt) referring).getName());
									}
									notSolved.Append(", ID: ");
									notSolved.Append(referring.getId());
									notSolved.Append(")");
								}
							}
						}
					}
				}
			}
			
			// A single exception lists all failures at once, so the user sees every broken
			// reference from one run.
			if (notSolved.Length > 0)
			{
				throw new ResolveException("Es existieren nicht aufloesbare Referenzen:" + notSolved.ToString());
			}
		}
		
		/// <summary>
		/// Resolves every registered reference to one target. The visit methods call it with the
		/// target's ID and runtime class, plus a solver bound to that target. Nothing happens if no
		/// reference names that class or ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void  solveReference(SolverElementVisitor solver, System.String refNameParam, java.lang.Class refClass)
		{
			System.Collections.Hashtable refClassHash = (System.Collections.Hashtable) this.referenceTable[refClass];
			if (refClassHash == null)
			{
				return ;
			}
			
			System.Collections.ArrayList refnamelist = (System.Collections.ArrayList) refClassHash[refNameParam];
			// The entry is removed before the solvers run. If a second target has the same class
			// and ID, it finds nothing, so the first one visited wins.
			refClassHash.Remove(refNameParam);
			if (refnamelist == null)
			{
				return ;
			}
			
			System.Collections.IEnumerator iterator = refnamelist.GetEnumerator();
			while (iterator.MoveNext())
			{
				Reference ref_Renamed = (Reference) iterator.Current;
				// One solver instance serves all of this target's referrers, so the hint has to be
				// reset before each accept. Otherwise one reference's hint would carry over to the
				// next.
				solver.setUsageHint(ref_Renamed.usageHint);
				ref_Renamed.referringElement.accept(solver);
			}
			
			if (refClassHash.Count == 0)
			{
				this.referenceTable.Remove(refNameParam);
			}
		}
		
		/// <summary>
		/// Turns a class into a short display name: it keeps the part after the last dot, strips
		/// "Meta" and then "Custom". Example: "...meta.MetaCustomRawField" becomes
		/// "MetaCustomRawField", then "CustomRawField", then "RawField". A null class gives
		/// "Unbekannt".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private System.String getNameForClass(java.lang.Class c)
		{
			System.String result = "Unbekannt";
			if (c != null)
			{
				System.String[] nameTokens = c.getName().Split(new Char[]{'.'}, System.StringSplitOptions.RemoveEmptyEntries);
				System.String className = c.getName();
				if (nameTokens.Length > 0)
				{
					className = nameTokens[nameTokens.Length - 1];
				}
				
				if (className != null && className.StartsWith("Meta", System.StringComparison.Ordinal))
				{
					className = className.Substring("Meta".Length);
				}
				
				if (className != null && className.StartsWith("Custom", System.StringComparison.Ordinal))
				{
					className = className.Substring("Custom".Length);
				}
				
				result = className;
			}
			
			return result;
		}
		
		/// <summary>
		/// Visits the root's collections in a fixed order: characteristics, topic areas, value
		/// groups, DSB objects, raw data sets, mappings, then PL materials. Each child visit
		/// resolves the references pointing at that child.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitPlausibilisierung(generated.MetaPlausibilisierung metaRoundtripTable)
		{
			visitElements(metaRoundtripTable.getMerkmale());
			visitElements(metaRoundtripTable.getThemenbereiche());
			visitElements(metaRoundtripTable.getAuspraegungsgruppen());
			visitElements(metaRoundtripTable.getDsbs());
			visitElements(metaRoundtripTable.getRawDataSets());
			// The root must be a MetaCustomPlausibilisierung at runtime, or this cast throws.
			meta.MetaCustomPlausibilisierung row = (meta.MetaCustomPlausibilisierung) metaRoundtripTable;
			// If the root already has a used mapping, only that mapping is visited. References to
			// the root's other mappings and their elements then stay pending and are reported by
			// checkSolved if they are required.
			if (row.hasUsedMappings())
			{
				row.usedMappings().accept(this);
			}
			else
			{
				visitElements(metaRoundtripTable.getMappings());
			}
			
			visitElements(metaRoundtripTable.getPLMaterialien());
		}
		
		/// <summary>
		/// Resolves references to this topic area first, then descends into its flows, properties,
		/// fields, initial values, functions and checks, so that targets nested inside it are
		/// resolved too.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitThemenbereich(generated.MetaThemenbereich metaThemenbereich)
		{
			solveReference(new ThemenbereichSolver(this, metaThemenbereich), metaThemenbereich.getId(), ikvm.runtime.Util.getClassFromObject(metaThemenbereich));
			visitElements(metaThemenbereich.getAblaeufe());
			visitElements(metaThemenbereich.getEigenschaften());
			visitElements(metaThemenbereich.getFelder());
			visitElements(metaThemenbereich.getInitialisierungswerte());
			visitElements(metaThemenbereich.getFunktionen());
			visitElements(metaThemenbereich.getPruefungen());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitPLPruefung(MetaPLPruefung metaPLPruefung)
		{
			solveReference(new PLPruefungSolver(this, metaPLPruefung), metaPLPruefung.getId(), ikvm.runtime.Util.getClassFromObject(metaPLPruefung));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitTBFeld(generated.MetaTBFeld metaTBFeld)
		{
			solveReference(new TBFeldSolver(this, metaTBFeld), metaTBFeld.getId(), ikvm.runtime.Util.getClassFromObject(metaTBFeld));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitMerkmal(generated.MetaMerkmal metaMerkmal)
		{
			solveReference(new MerkmalSolver(this, metaMerkmal), metaMerkmal.getId(), ikvm.runtime.Util.getClassFromObject(metaMerkmal));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitAuspraegungsgruppe(generated.MetaAuspraegungsgruppe metaAuspraegungsgruppe)
		{
			solveReference(new AuspraegungsgruppeSolver(this, metaAuspraegungsgruppe), metaAuspraegungsgruppe.getId(), ikvm.runtime.Util.getClassFromObject(metaAuspraegungsgruppe));
		}
		
		/// <summary>
		/// Resolves the DSB object, then its component list, then each record type and the fields
		/// of that record type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitDsbObjekt(generated.MetaDsbObjekt metaDsbObjekt)
		{
			solveReference(new DsbObjektSolver(this, metaDsbObjekt), metaDsbObjekt.getId(), ikvm.runtime.Util.getClassFromObject(metaDsbObjekt));
			visitElements(metaDsbObjekt.getComps().getCompList());
			java.util.Iterator satzListIt = metaDsbObjekt.getComps().getSatzList();
			// A null record-type iterator is treated like an empty one.
			while (satzListIt != null && satzListIt.hasNext())
			{
				MetaSatzart satzart = (MetaSatzart) satzListIt.next();
				solveReference(new SatzartSolver(this, satzart), satzart.getId(), ikvm.runtime.Util.getClassFromObject(satzart));
				visitElements(satzart.getFelder());
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitEinzelfeld(MetaEinzelfeld metaEinzelfeld)
		{
			solveReference(new EinzelfeldSolver(this, metaEinzelfeld), metaEinzelfeld.getId(), ikvm.runtime.Util.getClassFromObject(metaEinzelfeld));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitMapping(MetaMapping metaMapping)
		{
			solveReference(new MappingSolver(this, metaMapping), metaMapping.getId(), ikvm.runtime.Util.getClassFromObject(metaMapping));
			visitElements(metaMapping.getMappingliste());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitPLMaterial(MetaPLMaterial metaPLMaterial)
		{
			solveReference(new PLMaterialSolver(this, metaPLMaterial), metaPLMaterial.getId(), ikvm.runtime.Util.getClassFromObject(metaPLMaterial));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitPLAblauf(MetaPLAblauf metaPLAblauf)
		{
			solveReference(new PLAblaufSolver(this, metaPLAblauf), metaPLAblauf.getId(), ikvm.runtime.Util.getClassFromObject(metaPLAblauf));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitRawDataSet(generated.MetaRawDataSet metaRawDataSet)
		{
			solveReference(new RawDataSetSolver(this, metaRawDataSet), metaRawDataSet.getId(), ikvm.runtime.Util.getClassFromObject(metaRawDataSet));
			visitElements(metaRawDataSet.getListOfRawField());
			visitElements(metaRawDataSet.getListOfRawSet());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitRawField(generated.MetaRawField metaRawField)
		{
			solveReference(new RawFieldSolver(this, metaRawField), metaRawField.getId(), ikvm.runtime.Util.getClassFromObject(metaRawField));
		}
		
		/// <summary>
		/// Field groups are resolved with a RawFieldSolver, which compiles only because
		/// MetaRawFieldGroup is a MetaRawField. The key is MetaCustomRawField's class instead of
		/// the group's own runtime class, so a reference registered with that class can match a
		/// group with the same ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitRawFieldGroup(generated.MetaRawFieldGroup metaRawFieldGroup)
		{
			if (class_MetaCustomRawField == null)
			{
				class_MetaCustomRawField = ikvm.runtime.Util.getClassFromTypeHandle(typeof(MetaCustomRawField).TypeHandle);
			}
			solveReference(new RawFieldSolver(this, metaRawFieldGroup), metaRawFieldGroup.getId(), class_MetaCustomRawField);
			
			visitElements(metaRawFieldGroup.getListOfRawField());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  visitRawSet(generated.MetaRawSet metaRawSet)
		{
			solveReference(new RawSetSolver(this, metaRawSet), metaRawSet.getId(), ikvm.runtime.Util.getClassFromObject(metaRawSet));
			visitElements(metaRawSet.getListOfRawField());
		}
		
		
		
		/// <summary>
		/// Links a value group to the characteristics that refer to it.
		/// </summary>
		internal class AuspraegungsgruppeSolver : SolverElementVisitor
		{
			private generated.MetaAuspraegungsgruppe myAuspraegungsgruppe;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public AuspraegungsgruppeSolver(Resolver enclosingInstance, generated.MetaAuspraegungsgruppe metaAuspraegungsgruppe):base(enclosingInstance)
			{
				this.myAuspraegungsgruppe = null;
				myAuspraegungsgruppe = metaAuspraegungsgruppe;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMerkmal(MetaMerkmal metaMerkmal)
			{
				// A missing-values hint sets the missing-values class, and any other hint, null
				// included, sets the value range. Calling Equals on the constant keeps a null hint
				// from throwing.
				if (Resolver.USAGE_MISSING_VALUES.Equals(getUsageHint()))
				{
					metaMerkmal.setKlasseFehlwerte(this.myAuspraegungsgruppe);
				}
				else
				{
					metaMerkmal.setKlasseWertebereich(this.myAuspraegungsgruppe);
				}
			}
		}
		
		/// <summary>
		/// Links a DSB object to the root, to mappings, and to custom PL materials.
		/// </summary>
		internal class DsbObjektSolver : SolverElementVisitor
		{
			private generated.MetaDsbObjekt myDsbObjekt;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public DsbObjektSolver(Resolver enclosingInstance, generated.MetaDsbObjekt metaDsbObjekt):base(enclosingInstance)
			{
				this.myDsbObjekt = null;
				myDsbObjekt = metaDsbObjekt;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPlausibilisierung(MetaPlausibilisierung metaPlausibilisierung)
			{
				((MetaCustomPlausibilisierung) metaPlausibilisierung).setUsedDsbObjekt(this.myDsbObjekt);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMapping(MetaMapping metaMapping)
			{
				metaMapping.setDSB(this.myDsbObjekt);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLMaterial(MetaPLMaterial metaPLMaterial)
			{
				// A PL material that is not a MetaCustomPLMaterial is skipped without any link
				// being made.
				if (metaPLMaterial is MetaCustomPLMaterial)
				{
					// CORE and IDEV both store the object as DSB data. Only PLAUSI stores it as
					// the material's DSB.
					if (USAGE_KONTEXT_CORE.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).setDsbDaten(this.myDsbObjekt);
					}
					else if (USAGE_KONTEXT_IDEV.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).setDsbDaten(this.myDsbObjekt);
					}
					else if (USAGE_KONTEXT_PL.Equals(getUsageHint()))
					{
						metaPLMaterial.setDSB(this.myDsbObjekt);
					}
					else
					{
						// Reached for any other hint. For example, a material reference registered
						// through the four-argument overload has the hint "standard" and lands
						// here.
						throw new java.lang.IllegalArgumentException("Unbekannter Verweis");
					}
				}
			}
		}
		
		/// <summary>
		/// Links a single field to record types, and to custom mapping elements as their DSB field.
		/// </summary>
		internal class EinzelfeldSolver : SolverElementVisitor
		{
			private generated.MetaEinzelfeld myEinzelfeld;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public EinzelfeldSolver(Resolver enclosingInstance, generated.MetaEinzelfeld metaEinzelfeld):base(enclosingInstance)
			{
				this.myEinzelfeld = null;
				myEinzelfeld = metaEinzelfeld;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitSatzart(MetaSatzart metaSatzart)
			{
				metaSatzart.setEf(this.myEinzelfeld);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement me)
			{
				if (me is MetaCustomMappingElement)
				{
					((MetaCustomMappingElement) me).setFeldDSB(this.myEinzelfeld);
				}
			}
		}
		
		/// <summary>
		/// Links a mapping either to the root or to PL materials, with the hint choosing which
		/// slot.
		/// </summary>
		internal class MappingSolver : SolverElementVisitor
		{
			private generated.MetaMapping myMapping;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public MappingSolver(Resolver enclosingInstance, generated.MetaMapping metaMapping):base(enclosingInstance)
			{
				this.myMapping = null;
				myMapping = metaMapping;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPlausibilisierung(MetaPlausibilisierung metaPlausibilisierung)
			{
				// raw_mapping sets the root's raw mapping. Any other hint sets it as the used
				// mapping, which is what hasUsedMappings in visitPlausibilisierung tests.
				if (USAGE_RAW_MAPPING.Equals(getUsageHint()))
				{
					((MetaCustomPlausibilisierung) metaPlausibilisierung).setRawMapping(this.myMapping);
				}
				else
				{
					((MetaCustomPlausibilisierung) metaPlausibilisierung).setUsedMappings(this.myMapping);
				}
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLMaterial(MetaPLMaterial metaPLMaterial)
			{
				// These casts are unchecked, so every material that refers to a mapping with a raw
				// hint must be a MetaCustomPLMaterial.
				if (USAGE_RAW_MAPPING.Equals(getUsageHint()))
				{
					((MetaCustomPLMaterial) metaPLMaterial).setUsedRawMapping(this.myMapping);
				}
				else if (USAGE_RAW_MAPPING_CORE.Equals(getUsageHint()))
				{
					((MetaCustomPLMaterial) metaPLMaterial).setUsedRawMappingCORE(this.myMapping);
				}
				else if (USAGE_RAW_MAPPING_IDEV.Equals(getUsageHint()))
				{
					((MetaCustomPLMaterial) metaPLMaterial).setUsedRawMappingIDEV(this.myMapping);
				}
				else
				{
					// Fallback for standard, null or any other hint.
					metaPLMaterial.setMapping(this.myMapping);
				}
			}
		}
		
		/// <summary>
		/// Links a characteristic to the table fields that refer to it, through the same setKlasse
		/// call that ThemenbereichSolver uses for topic areas.
		/// </summary>
		internal class MerkmalSolver : SolverElementVisitor
		{
			private generated.MetaMerkmal myMerkmal;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public MerkmalSolver(Resolver enclosingInstance, generated.MetaMerkmal metaMerkmal):base(enclosingInstance)
			{
				this.myMerkmal = null;
				myMerkmal = metaMerkmal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitTBFeld(MetaTBFeld metaTBFeld)
			{
				metaTBFeld.setKlasse(this.myMerkmal);
			}
		}
		
		/// <summary>
		/// Links a flow into a custom PL material's CORE, IDEV or PL slot.
		/// </summary>
		internal class PLAblaufSolver : SolverElementVisitor
		{
			private MetaCustomAblauf myAblauf;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PLAblaufSolver(Resolver enclosingInstance, generated.MetaPLAblauf metaPLAblauf):base(enclosingInstance)
			{
				this.myAblauf = null;
				// The cast requires every resolved flow to be a MetaCustomAblauf, otherwise the
				// solver cannot be built.
				myAblauf = (MetaCustomAblauf) metaPLAblauf;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLMaterial(MetaPLMaterial metaPLMaterial)
			{
				if (metaPLMaterial is MetaCustomPLMaterial)
				{
					// CORE replaces the single core flow, while IDEV and PL add to lists, so
					// several flows can collect there.
					if (USAGE_KONTEXT_CORE.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).setCoreAblauf(this.myAblauf);
					}
					else if (USAGE_KONTEXT_IDEV.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).addToAblaeufeIDEV(this.myAblauf);
					}
					else if (USAGE_KONTEXT_PL.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).addToAblaeufePL(this.myAblauf);
					}
					else
					{
						throw new java.lang.IllegalArgumentException("Unbekannter Verweis");
					}
				}
			}
		}
		
		/// <summary>
		/// Links a PL material to the table material references that name it.
		/// </summary>
		internal class PLMaterialSolver : SolverElementVisitor
		{
			private generated.MetaPLMaterial myMaterial;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PLMaterialSolver(Resolver enclosingInstance, generated.MetaPLMaterial metaPLMaterial):base(enclosingInstance)
			{
				this.myMaterial = null;
				myMaterial = metaPLMaterial;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitTBMaterialReferenz(MetaTBMaterialReferenz metaTBMaterialReferenz)
			{
                metaTBMaterialReferenz.setMaterialbeschreibung(this.myMaterial);
			}
		}
		
		/// <summary>
		/// Holds the check passed in and declares no visit overrides of its own, so referrers are
		/// handled by the inherited AbstractElementVisitor methods.
		/// </summary>
		internal class PLPruefungSolver : SolverElementVisitor
		{
			private generated.MetaPLPruefung myPruefung;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PLPruefungSolver(Resolver enclosingInstance, generated.MetaPLPruefung metaPLPruefung):base(enclosingInstance)
			{
				this.myPruefung = null;
				myPruefung = metaPLPruefung;
			}
		}
		
		/// <summary>
		/// Links a raw data set to the root, PL materials and mappings. Each setter casts to the
		/// custom type without checking it.
		/// </summary>
		internal class RawDataSetSolver : SolverElementVisitor
		{
			private generated.MetaRawDataSet myRawDataSet;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public RawDataSetSolver(Resolver enclosingInstance, generated.MetaRawDataSet metaRawDataSet):base(enclosingInstance)
			{
				this.myRawDataSet = null;
				myRawDataSet = metaRawDataSet;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPlausibilisierung(MetaPlausibilisierung metaPlausibilisierung)
			{
				((MetaCustomPlausibilisierung) metaPlausibilisierung).setRawDataSet(this.myRawDataSet);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLMaterial(MetaPLMaterial metaPLMaterial)
			{
				((MetaCustomPLMaterial) metaPLMaterial).setRawDataSet(this.myRawDataSet);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMapping(MetaMapping metaMapping)
			{
				((MetaCustomMapping) metaMapping).setRawDataSet(this.myRawDataSet);
			}
		}
		
		/// <summary>
		/// Links a raw field, or a raw field group (see visitRawFieldGroup), to custom mapping
		/// elements.
		/// </summary>
		internal class RawFieldSolver : SolverElementVisitor
		{
			private generated.MetaRawField myRawfield;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public RawFieldSolver(Resolver enclosingInstance, generated.MetaRawField metaRawField):base(enclosingInstance)
			{
				this.myRawfield = null;
				myRawfield = metaRawField;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement me)
			{
				if (me is MetaCustomMappingElement)
				{
					((MetaCustomMappingElement) me).setFeldRaw(this.myRawfield);
				}
			}
		}
		
		/// <summary>
		/// Links a raw set to mapping elements. The cast is unchecked, unlike in the other
		/// mapping-element solvers.
		/// </summary>
		internal class RawSetSolver : SolverElementVisitor
		{
			private generated.MetaRawSet myRawSet;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public RawSetSolver(Resolver enclosingInstance, generated.MetaRawSet metaRawSet):base(enclosingInstance)
			{
				this.myRawSet = null;
				myRawSet = metaRawSet;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement me)
			{
				((MetaCustomMappingElement) me).setRawSet(this.myRawSet);
			}
		}
		
		/// <summary>
		/// One pending link, as stored in referenceTable by registerForResolve. The
		/// enclosing-instance argument is not stored.
		/// </summary>
		internal class Reference:System.Object
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public Reference(Resolver enclosingInstance, MetaElement referringElement, bool resolveRequired, System.String refName, System.String realName, System.String usageHint, java.lang.Class refClass)
			{
				bool resolveRequired_ = resolveRequired;
				this.referringElement = referringElement;
				this.resolveRequired = resolveRequired_;
				this.refName = refName;
				this.realName = realName;
				this.usageHint = usageHint;
				this.refClass = refClass;
			}
			
			public MetaElement referringElement;
			public bool resolveRequired;
			public System.String refName;
			public System.String realName;
			public System.String usageHint;
			public java.lang.Class refClass;
			
			/// <summary>
			/// Leaves usageHint null. Every Equals check on the hint constants fails for null, so
			/// the solvers take their fallback branch.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public Reference(Resolver enclosingInstance, MetaElement referringElement, bool resolveRequired, System.String refName, System.String realName, java.lang.Class refClass)
			{
				bool resolveRequired_ = resolveRequired;
				this.referringElement = referringElement;
				this.resolveRequired = resolveRequired_;
				this.refName = refName;
				this.realName = realName;
				this.refClass = refClass;
			}
		}
		
		/// <summary>
		/// Links a record type to mapping elements, without the custom-type check the other
		/// mapping-element solvers use.
		/// </summary>
		internal class SatzartSolver : SolverElementVisitor
		{
			private generated.MetaSatzart mySatzart;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public SatzartSolver(Resolver enclosingInstance, generated.MetaSatzart metaSatzart):base(enclosingInstance)
			{
				this.mySatzart = null;
				mySatzart = metaSatzart;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement me)
			{
				me.setFeldSatzart(mySatzart);
			}
		}
		
		/// <summary>
		/// Base of all solvers. Holds the usage hint that solveReference sets before each referrer
		/// accepts the solver.
		/// </summary>
		internal class SolverElementVisitor:meta.AbstractElementVisitor
		{
			public virtual System.String getUsageHint()
			{
				return this.usageHint;
			}
			
			public virtual void  setUsageHint(System.String usageHint_Renamed)
			{
				this.usageHint = usageHint_Renamed;
			}
			
			private System.String usageHint;
            /// <summary>
            /// The enclosing instance is not kept, and the hint starts as null until solveReference
            /// sets it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public SolverElementVisitor(Resolver enclosingInstance)
			{
				this.usageHint = null;
			}
		}
		
		/// <summary>
		/// Links a table field to checks and custom mapping elements. Both calls add to a list, so
		/// one check or element can collect several fields.
		/// </summary>
		internal class TBFeldSolver : SolverElementVisitor
		{
			private generated.MetaTBFeld myTBFeld;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public TBFeldSolver(Resolver enclosingInstance, generated.MetaTBFeld metaTBFeld):base(enclosingInstance)
			{
				this.myTBFeld = null;
				myTBFeld = metaTBFeld;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLPruefung(MetaPLPruefung metaPLPruefung)
			{
				((MetaCustomPruefung) metaPLPruefung).fuegeHauptBezugsfeldItemHinzu(this.myTBFeld);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement me)
			{
				if (me is MetaCustomMappingElement)
				{
					((MetaCustomMappingElement) me).fuegeTBFeldHinzu(this.myTBFeld);
				}
			}
		}
		
		/// <summary>
		/// Links a topic area to the root, table fields, mappings and custom PL materials.
		/// </summary>
		internal class ThemenbereichSolver : SolverElementVisitor
		{
			private MetaCustomThemenbereich myTb;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public ThemenbereichSolver(Resolver enclosingInstance, generated.MetaThemenbereich metaThemenbereich):base(enclosingInstance)
			{
				this.myTb = null;
				// Every resolved topic area must be a MetaCustomThemenbereich, because of the cast
				// and because the back-link methods exist only on that type.
				myTb = (MetaCustomThemenbereich) metaThemenbereich;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPlausibilisierung(MetaPlausibilisierung metaRoundtripTable)
			{
				((MetaCustomPlausibilisierung) metaRoundtripTable).setRootThemenbereich(this.myTb);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitTBFeld(MetaTBFeld metaTbField)
			{
				// Sets the field's class and also records the back-reference, so the topic area
				// knows which fields point at it.
				metaTbField.setKlasse(this.myTb);
				this.myTb.addReferenziertVon(metaTbField);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMapping(MetaMapping metaMapping)
			{
				metaMapping.setThemenbereich(this.myTb);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitPLMaterial(MetaPLMaterial metaPLMaterial)
			{
				if (metaPLMaterial is MetaCustomPLMaterial)
				{
					if (USAGE_KONTEXT_CORE.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).setThemenbereichCORE(this.myTb);
					}
					else if (USAGE_KONTEXT_IDEV.Equals(getUsageHint()))
					{
						((MetaCustomPLMaterial) metaPLMaterial).setThemenbereichIDEV(this.myTb);
					}
					else if (USAGE_KONTEXT_PL.Equals(getUsageHint()))
					{
						metaPLMaterial.setThemenbereich(this.myTb);
					}
					else
					{
						throw new java.lang.IllegalArgumentException("Unbekannter Verweis");
					}
					// These run only after one of the three known hints has matched. An unknown
					// hint throws above and leaves the topic area unmarked.
					this.myTb.setDescribesMaterial(true);
					this.myTb.setMaterial(metaPLMaterial);
				}
			}
		}
	}
}

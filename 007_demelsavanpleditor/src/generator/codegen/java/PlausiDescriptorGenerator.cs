/*
 * Serializes a descriptor of the current plausibility definition into the file
 * "<PlausiClassName>_Descriptor.data". generate first collects field-name mappings, then the check
 * code for each feature, then walks the topic tree to register one field descriptor per leaf
 * field. The nested builder reads the mappings, context and descriptor from the enclosing
 * generator, so those fields must be set before the tree walk. The collected descriptor is then
 * written by PlausiDescriptorSerializer.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.codegen.support;
namespace de.melsavan.pleditor.generator.codegen.java{
	
	[
	Modifiers(Modifiers.Super, true)
	]
	internal class PlausiDescriptorGenerator : global::java.lang.Object
	{
		/// <summary>
		/// Set on each generate call and read by the nested builder during the tree walk.
		/// </summary>
		private CodegenContext context;
		
		private PlausiDescriptorExt descriptor;
		
		/// <summary>
		/// Stays null when the plausibility uses no mappings, and that null is handed to every
		/// FeldDeskriptorExt.
		/// </summary>
		private global::java.util.Hashtable mappings;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlausiDescriptorGenerator()
		{
			context = null;
			descriptor = null;
			mappings = null;
		}
		
		/// <summary>
		/// Synchronized because each call overwrites the shared fields. buildMappings must run
		/// before storeFieldDescriptors, since the field descriptors receive the mappings table.
		/// For a plausibility class name "Foo" the output file is "Foo_Descriptor.data".
		/// </summary>
		[
		MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized),
		Throws(new string[]{
		    "java.io.IOException"
		})
		]
		public virtual void generate(CodegenContext codegenContext)
		{
			context = codegenContext;
			descriptor = new PlausiDescriptorExt();
			string outputFile = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(context.getPlausiClassName())).append("_Descriptor.data").toString();
			global::java.io.OutputStream out_Renamed = context.createOutputStream((outputFile));
			try
			{
				buildMappings();
				storeSpecificationCode();
				storeFieldDescriptors();
				PlausiDescriptorSerializer serializer5 = new PlausiDescriptorSerializer();
				serializer5.serialize((descriptor), (out_Renamed));
			}
			finally
			{
				// Runs even when building or serializing throws, so the output stream is always
				// handed back to the context.
				context.destroyOutputStream((outputFile), (out_Renamed));
			}
		}

		/// <summary>
		/// These static accessors give code outside this class read access to the private state.
		/// </summary>
		internal static PlausiDescriptorExt accessDescriptor(PlausiDescriptorGenerator _this)
		{
			return _this.descriptor;
		}

		internal static global::java.util.Hashtable accessMappings(PlausiDescriptorGenerator _this)
		{
			return _this.mappings;
		}

		internal static CodegenContext accessContext(PlausiDescriptorGenerator _this)
		{
			return _this.context;
		}

		/// <summary>
		/// Maps each topic-field list name to its DSB field name, and a later mapping with the same
		/// key replaces an earlier one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildMappings()
		{
			MetaCustomPlausibilisierung plausi = (MetaCustomPlausibilisierung) (object) context.getPlausi();
			if (plausi.usedMappings() != null)
			{
				mappings = new global::java.util.Hashtable();
				global::java.util.Iterator iterator = plausi.usedMappings().getMappingliste();
				while (iterator.hasNext())
				{
					MetaCustomMappingElement mapping = (MetaCustomMappingElement)iterator.next();
					mappings.put(mapping.getTBFeldListeAlsName(), mapping.getDsbFeldAlsName());
				}
			}
		}

		/// <summary>
		/// Check code comes from a PruefungIterator pass first, then from every feature. A feature
		/// without a specification still gets an entry, with the fixed placeholder text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void storeSpecificationCode()
		{
			PruefungIterator pruefIt = new PruefungIterator(context.getPlausi());
			pruefIt.eachPruefung(new PruefungCodeCollector(this));
			global::java.util.Iterator iterator = context.getPlausi().getMerkmale();
			while (iterator.hasNext())
			{
				MetaCustomMerkmal merkmal = (MetaCustomMerkmal)iterator.next();
				if (merkmal.getPLSpezifikation() != null)
				{
					descriptor.setCodeFor(merkmal.getName(), merkmal.getPLSpezifikation());
				}
				else
				{
					descriptor.setCodeFor(merkmal.getName(), "nicht verfuegbar");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void storeFieldDescriptors()
		{
			// The walk starts at the root topic area, and the null argument only selects the
			// accessible constructor.
			MetaThemenbereich root = ((MetaCustomPlausibilisierung) (object) context.getPlausi()).rootThemenbereich();
			root.accept(new PlausiDescriptorGenerator.TBFeldDeskriptorBuilder(this, null));
		}
		
		[
		InnerClass(null, Modifiers.Private)
		]
		internal class TBFeldDeskriptorBuilder : Traverser
		{
			/// <summary>
			/// Holds the FeatureVariable of each enclosing group field, so the top is the parent of
			/// the field being visited and an empty stack means top level.
			/// </summary>
			private global::java.util.Stack descriptorStack;
			
			[Modifiers(Modifiers.Final)]
			internal PlausiDescriptorGenerator outer;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void initializeClass()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private TBFeldDeskriptorBuilder(PlausiDescriptorGenerator _outer)
			{
				outer = _outer;
				descriptorStack = new global::java.util.Stack();
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void visitThemenbereich(MetaThemenbereich themen)
			{
				// Dispatches every field of the topic area back into visitTBFeld via accept.
				global::java.util.Iterator iteratorFelder5 = themen.getFelder();
				while (iteratorFelder5.hasNext())
				{
					MetaElement feld = (MetaElement)iteratorFelder5.next();
					feld.accept(this);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void visitTBFeld(MetaTBFeld feld)
			{
				FeldDeskriptorImpl parent = (FeldDeskriptorImpl) (!descriptorStack.empty() ? descriptorStack.peek() : null);
				// Fields whose class is a feature become leaf descriptors. Fields whose class is a
				// topic area become group descriptors, are pushed as parents and then descended
				// into.
				if (!(feld.getKlasse() is MetaThemenbereich))
				{
					int rtType = Settings.rtTypeForILType(((MetaMerkmal) (object) feld.getKlasse()).getTyp());
					FeldDeskriptorExt feldDesk = new FeldDeskriptorExt(outer.mappings, feld.getName(), (!ReferenceEquals(null, parent) ? parent.getFeldDeskriptor() : null), rtType, ((MetaMerkmal) (object) feld.getKlasse()).getMaske());
					if (feld is MetaCustomTBFeld)
					{
						feldDesk.setDimension(((MetaCustomTBFeld) (object) feld).dimensions());
						feldDesk.setFeldBezeichnung(CodegenUtil.getDisplayName(outer.context.getTextResource(), (MetaCustomTBFeld) (object) feld));
					}
					// Passes an empty index array, so no concrete element indices are attached.
					FeatureVariable fv = new FeatureVariable((FeldDeskriptorInterface) (object) parent, (FeldDeskriptor) (object) feldDesk, new int[0]);
					// This hierarchy string keys both the field descriptor and the check method.
					string fv_str = fv.hierarchyAsString();
					outer.descriptor.setFeldDeskriptor(fv_str, fv);
					MetaProgram prg = ((MetaCustomMerkmal) (object) feld.getKlasse()).getMetaSpezifikation();
					if (!ReferenceEquals(null, prg))
					{
						// With a program name "abc" that escaping leaves unchanged, the check
						// method is "prg_abc".
						outer.descriptor.setCheckMethod(fv_str, new global::java.lang.StringBuffer().append((object)"prg_").append((object)StringHelper.getEscapedName(prg.name())).toString());
					}
				}
				else
				{
					MetaThemenbereich subTB = (MetaThemenbereich) (object) feld.getKlasse();
					// Uses the fixed type code 7 instead of a Settings lookup, and a group field
					// is not registered in the descriptor itself.
					FeldDeskriptorExt feldDesk_1 = new FeldDeskriptorExt(outer.mappings, feld.getName(), (!ReferenceEquals(null, parent) ? parent.getFeldDeskriptor() : null), 7);
					if (feld is MetaCustomTBFeld)
					{
						feldDesk_1.setDimension(((MetaCustomTBFeld) (object) feld).dimensions());
						feldDesk_1.setFeldBezeichnung(CodegenUtil.getDisplayName(outer.context.getTextResource(), (MetaCustomTBFeld) (object) feld));
					}
					FeatureVariable fv_1 = new FeatureVariable((FeldDeskriptorInterface) (object) parent, (FeldDeskriptor) (object) feldDesk_1, new int[0]);
					// The push and pop around the recursion make nested fields see this group as
					// their parent, and restore the previous parent afterwards.
					descriptorStack.push(fv_1);
					subTB.accept(this);
					descriptorStack.pop();
				}
			}
			/// <summary>
			/// The extra parameter is unused and only lets the enclosing class reach the private
			/// constructor.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal TBFeldDeskriptorBuilder(PlausiDescriptorGenerator _outer, PlausiDescriptorGenerator.TBFeldDeskriptorBuilder ignored)
				: this(_outer)
			{
			}
			
			
			[HideFromJava]
			static TBFeldDeskriptorBuilder()
			{
			}
		}
	}
}

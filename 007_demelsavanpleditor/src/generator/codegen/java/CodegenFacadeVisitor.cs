/*
 * Semantically checks the programs met while traversing the meta model. For Plausibilisierung and
 * PLMaterial nodes it also generates mapping programs and checks them in both directions.
 * visitThemenbereich and visitMerkmal set the shared prgScope, and visitProgram checks each
 * program against whichever scope was set most recently. Each mapping check builds a program with
 * MappingProgramGenerator and passes it to checkMapping, which pairs the Themenbereich scope with
 * a scope generated from the DSB or the raw data set. The two constructor flags switch the DSB and
 * raw mapping checks on or off independently.
 */
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.codegen.mapping;
using de.melsavan.pleditor.generator.codegen.mapping.structure;
using de.melsavan.pleditor.generator.codegen.java.mapping;
using java.util;
using de.melsavan.pleditor.generator.codegen.semantic;

namespace de.melsavan.pleditor.generator.codegen.java
{
	internal class CodegenFacadeVisitor : Traverser
	{
		/// <summary>
		/// prgScope starts as null, so a program visited before any Themenbereich or Merkmal fails
		/// the assertion in visitProgram unless assertions are disabled.
		/// </summary>
		internal CodegenFacadeVisitor(CodegenFacade facade, bool checkDsbMappings, bool checkRawMappings, Hashtable themenbereichScopes, Scope parentScope)
			: base() {
			this.facade = facade;
			this.checkDsbMappings = checkDsbMappings;
			this.checkRawMappings = checkRawMappings;
			this.themenbereichScopes = themenbereichScopes;
			this.parentScope = parentScope;
			prgScope = null;
		}

		public virtual void checkMapping(MetaCustomMapping bucket, string program, int mode)
		{
			// themenbereichScopes is keyed by Themenbereich name and looked up with the bucket's
			// own Themenbereich.
			Scope scope = (Scope)themenbereichScopes.get(bucket.getThemenbereich().getName());
			string str = new StringBuffer("Mapping ").append(bucket.getName()).toString();

			ScopeImpl targetScope;
			Scope obj;
			Scope scope2;
			// The bucket's virtual flag, not the mode, picks DSB or raw. Non-virtual buckets take
			// 103 as TB to DSB and every other mode as DSB to TB. Virtual buckets take 101 as TB
			// to RAW and anything else as RAW to TB.
			if (!bucket.isVirtual())
			{
				targetScope = new DSBScopeGenerator().generate(bucket.getDSB());
				if (mode == 103)
				{
					obj = scope;
					scope2 = targetScope;
					str = new StringBuffer(String.valueOf(str)).append(" TB nach DSB").toString();
				}
				else
				{
					obj = targetScope;
					scope2 = scope;
					str = new StringBuffer(String.valueOf(str)).append(" DSB nach TB").toString();
				}
			}
			else
			{
				targetScope = new RAWScopeGenerator().generate(bucket.getRawDataSet());
				if (mode == 101)
				{
					obj = scope;
					scope2 = targetScope;
					str = new StringBuffer(String.valueOf(str)).append(" TB nach RAW").toString();
				}
				else
				{
					obj = targetScope;
					scope2 = scope;
					str = new StringBuffer(String.valueOf(str)).append(" RAW nach TB").toString();
				}
			}

			// obj is the source scope passed first to checkProgram. When it is the generated DSB
			// or RAW scope rather than the Themenbereich scope, internal functions are included
			// into that generated scope.
			if (obj != scope)
			{
				TbScopeBuilder tbScopeBuilder = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
				tbScopeBuilder.includeInternalFunctionsIn(obj);
			}
			// The generated program text is turned into a meta structure and then checked in
			// mapping context, with the label built above as its error context.
			MetaProgram metaProgram = Helper.metaStructureFor(program);
			SemanticCheck semanticCheck = new SemanticCheck();
			semanticCheck.setMappingContext(true);
			semanticCheck.setErrorContext(str);
			semanticCheck.checkProgram(metaProgram, obj, scope2);
		}

		public override void visitPlausibilisierung(MetaPlausibilisierung obj)
		{
			// The base traversal runs first, so nested elements are checked before this node's
			// mappings.
			base.visitPlausibilisierung(obj);

			MetaCustomPlausibilisierung customPlausi = (MetaCustomPlausibilisierung)obj;

			MetaCustomMapping dsbMapping = (MetaCustomMapping)customPlausi.usedMappings();
			if (checkDsbMappings && dsbMapping != null)
			{
				// Each DSB mapping is checked in both directions, 103 then 102. Raw mappings below
				// follow the same pattern with 101 then 100.
				MappingMeta dsbMap2TB = new MappingMeta(103, dsbMapping);
				string program = new MappingProgramGenerator().createMappingProgram(dsbMap2TB);
				checkMapping(dsbMapping, program, 103);

				dsbMap2TB = new MappingMeta(102, dsbMapping);
				program = new MappingProgramGenerator().createMappingProgram(dsbMap2TB);
				checkMapping(dsbMapping, program, 102);
			}

			MetaCustomMapping rawMapping = (MetaCustomMapping)customPlausi.getRawMapping();
			if (checkRawMappings && rawMapping != null)
			{

				MappingMeta rawMap2TB = new MappingMeta(101, rawMapping);
				string program = new MappingProgramGenerator().createMappingProgram(rawMap2TB);
				checkMapping(rawMapping, program, 101);

				rawMap2TB = new MappingMeta(100, rawMapping);
				program = new MappingProgramGenerator().createMappingProgram(rawMap2TB);
				checkMapping(rawMapping, program, 100);
			}
		}

		public override void visitThemenbereich(MetaThemenbereich obj)
		{
			// The scope is set before the base traversal so nested programs see it. The null check
			// only runs afterwards.
			prgScope = (Scope)themenbereichScopes.get(obj.getName());
			base.visitThemenbereich(obj);

			// When assertionsDisabled is set, a missing scope is tolerated and programs are checked with a null
			// scope.
			if (!CodegenFacade.assertionsDisabled && prgScope == null)
			{
				string @string = new StringBuffer("kein Scope fuer Tb ").append(obj.getName()).toString();
				throw new AssertionError(@string);
			}
		}

		public override void visitMerkmal(MetaMerkmal obj)
		{
			// Each Merkmal gets a new ScopeImpl built from parentScope instead of a Themenbereich
			// scope.
			prgScope = new ScopeImpl(parentScope);
			base.visitMerkmal(obj);
		}

		public override void visitProgram(MetaProgram program)
		{		
			// With assertions disabled, a null prgScope is passed on to checkProgram.
			if (!CodegenFacade.assertionsDisabled && prgScope == null)
			{
				string str = "kein Programm-Scope";
				throw new AssertionError(str);
			}
			SemanticCheck semanticCheck = new SemanticCheck();
			semanticCheck.setErrorContext(program.contextInfos());
			semanticCheck.checkProgram(program, prgScope);
		}

		/// <summary>
		/// Unlike visitPlausibilisierung, this does not call the base visit. It reads its mappings
		/// through getMapping and getUsedRawMapping.
		/// </summary>
		public override void visitPLMaterial(MetaPLMaterial vocabPL)
		{
			
			MetaCustomPLMaterial customPL = (MetaCustomPLMaterial)vocabPL;

			MetaCustomMapping dsbMapping = (MetaCustomMapping)customPL.getMapping();
			if (checkDsbMappings && dsbMapping != null)
			{
				MappingMeta dsbMap2TB = new MappingMeta(103, dsbMapping);
				string program = new MappingProgramGenerator().createMappingProgram(dsbMap2TB);
				checkMapping(dsbMapping, program, 103);

				dsbMap2TB = new MappingMeta(102, dsbMapping);
				program = new MappingProgramGenerator().createMappingProgram(dsbMap2TB);
				checkMapping(dsbMapping, program, 102);
			}


			MetaCustomMapping rawMapping = (MetaCustomMapping)customPL.getUsedRawMapping();
			if (checkRawMappings && rawMapping != null)
			{
				MappingMeta rawMap2TB = new MappingMeta(101, rawMapping);
				string program = new MappingProgramGenerator().createMappingProgram(rawMap2TB);
				checkMapping(rawMapping, program, 101);

				rawMap2TB = new MappingMeta(100, rawMapping);
				program = new MappingProgramGenerator().createMappingProgram(rawMap2TB);
				checkMapping(rawMapping, program, 100);
			}
		}

		/// <summary>
		/// prgScope is replaced on every Themenbereich or Merkmal visit and is never restored when
		/// that visit ends.
		/// </summary>
		private Scope prgScope;
		internal readonly CodegenFacade facade;
		private readonly bool checkDsbMappings;
		private readonly bool checkRawMappings;
		private readonly Hashtable themenbereichScopes;
		private readonly Scope parentScope;
	}
}

/*
 * Walks a tree of meta-model elements depth first. Each visit either calls accept(this) on the
 * element's children or passes child collections to the inherited visitElements, so control comes
 * back to this same object for every node reached. Visits for leaf kinds, such as literals,
 * identifiers, comments, fields and break or error statements, are empty and stop the descent
 * there. Several visits first cast to a Custom subtype before reading children, and each element
 * kind has a fixed child order. No state is kept, so a derived class can override single visits
 * and inherit the rest of the walk.
 */
#pragma warning disable 1591
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.meta;
namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Collection-valued children go through the visitElements helper from AbstractElementVisitor.
	/// The class declares no fields, so all it decides is which children are reached and in what
	/// order.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class Traverser : AbstractElementVisitor
	{
		/// <summary>IKVM class-initialisation trigger that subclasses call (GlobalDiffStructureBuilder); nothing to do here.</summary>
		internal static void ensureInitialized()
		{
		}

		/// <summary>
		/// Nothing is set up here beyond the implicit base constructor, so no call is needed before
		/// the first accept(this).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(67)]
		public Traverser()
		{
			
		}
		
		/// <summary>
		/// Acts as a leaf in this walk: nothing below a PL material is reached unless a derived
		/// class overrides this visit.
		/// </summary>
		public override void visitPLMaterial(MetaPLMaterial b)
		{
		}
		
		public override void visitEinzelfeld(MetaEinzelfeld b)
		{
		}
		
		/// <summary>
		/// Empty like the other leaf visits, so a component's contents are not traversed by
		/// default.
		/// </summary>
		public override void visitMelsavanKomponente(MetaMelsavanKomponente b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 53, 135, 136, 142 })]
		public override void visitMerkmal(MetaMerkmal b)
		{
			// The cast requires b to be a MetaCustomMerkmal. Any other MetaMerkmal throws
			// InvalidCastException before anything is visited.
			MetaCustomMerkmal metaCustomMerkmal = (MetaCustomMerkmal) b;
			// The specification is optional. When getMetaSpezifikation returns null the visit
			// simply ends instead of failing.
			if (metaCustomMerkmal.getMetaSpezifikation() != null)
			{
				// accept(this) makes the specification call back into the matching visit on this
				// same object, so overrides in a derived class also see nodes inside it.
				metaCustomMerkmal.getMetaSpezifikation().accept(this);
			}
		}
		
		/// <summary>
		/// Comments carry no child elements for the walk, so this and the other comment visits do
		/// nothing.
		/// </summary>
		public override void visitDsbZeilenKommentar(MetaDsbZeilenKommentar b)
		{
		}
		
		public override void visitMelsavanObjekt(MetaMelsavanObjekt b)
		{
		}
		
		public override void visitTBMaterialReferenz(MetaTBMaterialReferenz b)
		{
		}
		
		/// <summary>
		/// A record type is treated as a leaf; its fields are not reached from here.
		/// </summary>
		public override void visitSatzart(MetaSatzart b)
		{
		}
		
		public override void visitMappingElement(MetaMappingElement b)
		{
		}
		
		public override void visitDsbMultiKommentar(MetaDsbMultiKommentar b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 100, 103, 136, 142 })]
		public override void visitPLVariable(MetaPLVariable b)
		{
			// Only MetaCustomVariable instances are accepted; any other MetaPLVariable makes the
			// cast throw.
			MetaCustomVariable metaCustomVariable = (MetaCustomVariable) b;
			// A variable without a Belegung is skipped silently, so declared-but-unassigned
			// variables stop the walk here.
			if (metaCustomVariable.getMetaBelegung() != null)
			{
				metaCustomVariable.getMetaBelegung().accept(this);
			}
		}
		
		public override void visitTBFeld(MetaTBFeld b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 116, 135, 108, 108, 108, 108, 108, 110 })]
		public override void visitThemenbereich(MetaThemenbereich b)
		{
			// Requires a MetaCustomThemenbereich, since the six child lists exist only on that
			// subtype.
			MetaCustomThemenbereich metaCustomThemenbereich = (MetaCustomThemenbereich) b;
			// The six lists are visited in a fixed order, getFelder first and
			// getInitialisierungswerte last. A derived class that records nodes as it goes sees
			// every entry of getFelder before any entry of getVariablen.
			this.visitElements(metaCustomThemenbereich.getFelder());
			this.visitElements(metaCustomThemenbereich.getVariablen());
			this.visitElements(metaCustomThemenbereich.getFunktionen());
			this.visitElements(metaCustomThemenbereich.getAblaeufe());
			this.visitElements(metaCustomThemenbereich.getPruefungen());
			this.visitElements(metaCustomThemenbereich.getInitialisierungswerte());
		}
		
		public override void visitPLEigenschaft(MetaPLEigenschaft b)
		{
		}
		
		/// <summary>
		/// DSB fields are leaves. Together with the other Dsb visits this means no DSB structure is
		/// descended into.
		/// </summary>
		public override void visitDsbFeld(MetaDsbFeld b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 77, 110 })]
		public override void visitMapping(MetaMapping b)
		{
			// No cast is needed here: getMappingliste is read from MetaMapping itself, so any
			// MetaMapping is accepted.
			this.visitElements(b.getMappingliste());
		}
		
		public override void visitDsbComps(MetaDsbComps b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 89, 135, 108, 108, 108, 108, 108, 108, 110 
		})]
		public override void visitPlausibilisierung(MetaPlausibilisierung b)
		{
			// The cast means only MetaCustomPlausibilisierung roots can be walked; another
			// MetaPlausibilisierung throws InvalidCastException.
			MetaCustomPlausibilisierung metaCustomPlausibilisierung = (MetaCustomPlausibilisierung) b;
			// Seven lists are visited in this order: getThemenbereiche, getAuspraegungsgruppen,
			// getMappings, getPLMaterialien, getDsbs, getMerkmale, getFunktionen. Moving a line
			// changes the order in which derived classes see top-level elements.
			this.visitElements(metaCustomPlausibilisierung.getThemenbereiche());
			this.visitElements(metaCustomPlausibilisierung.getAuspraegungsgruppen());
			this.visitElements(metaCustomPlausibilisierung.getMappings());
			this.visitElements(metaCustomPlausibilisierung.getPLMaterialien());
			this.visitElements(metaCustomPlausibilisierung.getDsbs());
			this.visitElements(metaCustomPlausibilisierung.getMerkmale());
			this.visitElements(metaCustomPlausibilisierung.getFunktionen());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 103, 115 })]
		public override void visitAuspraegungsgruppe(MetaAuspraegungsgruppe b)
		{
			// The result of getAuspraegungsComps is dereferenced directly to reach
			// getAuspraegungen, so a group must have that container object.
			this.visitElements(b.getAuspraegungsComps().getAuspraegungen());
		}
		
		public override void visitDsbKommentar(MetaDsbKommentar b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 115, 103, 136, 142 })]
		public override void visitPLPruefung(MetaPLPruefung b)
		{
			// Same shape as visitMerkmal: cast to the Custom subtype, then descend into the
			// specification only if one is present.
			MetaCustomPruefung metaCustomPruefung = (MetaCustomPruefung) b;
			// A check with no specification ends the visit here without error.
			if (metaCustomPruefung.getMetaSpezifikation() != null)
			{
				metaCustomPruefung.getMetaSpezifikation().accept(this);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 125, 103, 136, 142 })]
		public override void visitPLFunktion(MetaPLFunktion b)
		{
			// The element must be a MetaCustomFunktion, otherwise the cast throws before the null
			// check is reached.
			MetaCustomFunktion metaCustomFunktion = (MetaCustomFunktion) b;
			if (metaCustomFunktion.getMetaSpezifikation() != null)
			{
				// A function body is reached only through this specification, so functions without
				// one contribute no nodes to the walk.
				metaCustomFunktion.getMetaSpezifikation().accept(this);
			}
		}
		
		public override void visitDsbObjekt(MetaDsbObjekt b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 141, 103, 136, 142 })]
		public override void visitPLAblauf(MetaPLAblauf b)
		{
			// Processes follow the same rule as checks and functions: cast first, then an optional
			// specification.
			MetaCustomAblauf metaCustomAblauf = (MetaCustomAblauf) b;
			if (metaCustomAblauf.getMetaSpezifikation() != null)
			{
				metaCustomAblauf.getMetaSpezifikation().accept(this);
			}
		}
		
		public override void visitPLInitwert(MetaPLInitwert b)
		{
		}
		
		public override void visitPLParameter(MetaPLParameter b)
		{
		}
		
		public override void visitPLAuspraegung(MetaPLAuspraegung b)
		{
		}
		
		/// <summary>
		/// Values are leaves. Literal values below, such as numbers, booleans and strings, are not
		/// descended into either.
		/// </summary>
		public override void visitAuspraegung(MetaAuspraegung b)
		{
		}
		
		public override void visitNumber(MetaNumber b)
		{
		}
		
		public override void visitBoolean(MetaBoolean b)
		{
		}
		
		public override void visitString(MetaString b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 198, 110 })]
		public override void visitDate(MetaDate b)
		{
			// A date is not a leaf in this walk: its specification() is visited. It is
			// dereferenced without a null check, so it must be present.
			b.specification().accept(this);
		}
		
		public override void visitIdentifier(MetaIdentifier b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 210, 110 })]
		public override void visitFieldAccess(MetaFieldAccess b)
		{
			// A field access is visited by descending into the accessed field only.
			b.accessedField().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 216, 110 })]
		public override void visitLiteralAccess(MetaLiteralAccess b)
		{
			b.accessedLiteral().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 222, 108, 110 })]
		public override void visitArrayAccess(MetaArrayAccess b)
		{
			// The accessed array is visited before any of its indices.
			b.accessedArray().accept(this);
			this.visitElements(b.indices());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 229, 108, 110 })]
		public override void visitStructureAccess(MetaStructureAccess b)
		{
			// The structure expression is visited before the selected element, so both sides of
			// the access are reached.
			b.structureAccess().accept(this);
			b.selectedElement().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 236, 110 })]
		public override void visitRangeSeries(MetaRangeSeries b)
		{
			// Each range in the series is handed to visitElements; an element with no ranges
			// contributes nothing further.
			this.visitElements(b.ranges());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 242, 110 })]
		public override void visitClassificationReference(MetaClassificationReference b)
		{
			// Only the levels of a classification reference are walked.
			this.visitElements(b.levels());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 248, 110 })]
		public override void visitSingleValueRange(MetaSingleValueRange b)
		{
			// A single-value range reduces to its one value.
			b.value().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 254, 108, 108, 110 })]
		public override void visitSequence(MetaSequence b)
		{
			// The three parts are each visited once, in the order first, second, last.
			b.first().accept(this);
			b.second().accept(this);
			b.last().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 6, 110 })]
		public override void visitSizeOfOperator(MetaSizeOfOperator b)
		{
			// A size-of expression is walked through its single operand.
			b.operand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 12, 108, 110 })]
		public override void visitInterval(MetaInterval b)
		{
			// An interval's lower end is visited before its upper end.
			b.first().accept(this);
			b.last().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 19, 108, 108, 110 })]
		public override void visitMaterialAccess(MetaMaterialAccess b)
		{
			// The material comes first, then selectedFields, then selectionConditions, so
			// conditions are seen after the fields they select.
			b.material().accept(this);
			this.visitElements(b.selectedFields());
			this.visitElements(b.selectionConditions());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 27, 110 })]
		public override void visitStatementSequence(MetaStatementSequence b)
		{
			// A statement sequence only forwards its statements list; nesting happens through each
			// statement's own visit.
			this.visitElements(b.statements());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 33, 108, 110 })]
		public override void visitSingleAssignment(MetaSingleAssignment b)
		{
			// The target is visited before the assigned value, so a derived class tracking written
			// names meets the target first.
			b.leftValue().accept(this);
			b.rightValue().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 40, 108, 110 })]
		public override void visitMultiAssignment(MetaMultiAssignment b)
		{
			// Several targets are visited as a list before the one shared right-hand value.
			this.visitElements(b.leftValues());
			b.rightValue().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 47, 108, 108, 110 })]
		public override void visitConditionalStatement(MetaConditionalStatement b)
		{
			// This is a static walk, not an evaluation: the condition and both branches are always
			// visited, whatever the condition would yield.
			b.condition().accept(this);
			b.ifTrue().accept(this);
			b.ifFalse().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 55, 108, 108, 108, 110 })]
		public override void visitForNextLoop(MetaForNextLoop b)
		{
			// Four parts are visited in the order start assignment, step, end condition, body. The
			// step is reached before the end condition even though it sits later in a loop run.
			b.startAssignment().accept(this);
			b.stepExpression().accept(this);
			b.endCondition().accept(this);
			b.loopBody().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 64, 108, 108, 113, 110 })]
		public override void visitForEachLoop(MetaForEachLoop b)
		{
			// Loop variables are visited first, then the iterated value, the restrictions and
			// finally the body.
			this.visitElements(b.variables());
			b.value().accept(this);
			// Restrictions are passed as an iterator rather than a list, so visitElements is used
			// with both forms in this class.
			this.visitElements(b.restrictions().iterator());
			b.loopBody().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 73, 108, 110 })]
		public override void visitWhileLoop(MetaWhileLoop b)
		{
			// The condition is visited before the body, each exactly once.
			b.condition().accept(this);
			b.loopBody().accept(this);
		}
		
		/// <summary>
		/// A break has no children to walk.
		/// </summary>
		public override void visitBreakStatement(MetaBreakStatement b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 86, 108, 136, 142 })]
		public override void visitPrintStatement(MetaPrintStatement b)
		{
			// The printed values are always visited. The optional leftValue, checked below, comes
			// after them.
			this.visitElements(b.toPrint());
			// A print statement without a target is allowed; only a non-null leftValue is
			// descended into.
			if (b.leftValue() != null)
			{
				b.leftValue().accept(this);
			}
		}
		
		/// <summary>
		/// Nothing beneath an error statement is visited.
		/// </summary>
		public override void visitErrorStatement(MetaErrorStatement b)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 101, 108, 110 })]
		public override void visitAblaufStatement(MetaAblaufStatement b)
		{
			// The called function is visited before its argument list.
			b.function().accept(this);
			this.visitElements(b.parameters());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 107, 110 })]
		public override void visitPruefeStatement(MetaPruefeStatement b)
		{
			// Unlike visitAblaufStatement, only the function is visited here; no parameter list is
			// walked.
			b.function().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 113, 110 })]
		public override void visitCheckFeldStatement(MetaCheckFeldStatement b)
		{
			// The checked field is the only child reached.
			b.field().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 119, 110 })]
		public override void visitReturnStatement(MetaReturnStatement b)
		{
			// The return value is dereferenced without a check, so a return statement reaching
			// here must carry one.
			b.returnValue().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 125, 108, 110 })]
		public override void visitFunctionCall(MetaFunctionCall b)
		{
			// Visited in the same order as visitAblaufStatement: function first, then parameters.
			b.function().accept(this);
			this.visitElements(b.parameters());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 132, 108, 110 })]
		public override void visitProgram(MetaProgram b)
		{
			// Program parameters are visited before the body. statements() is a single element
			// whose own visit walks its list.
			this.visitElements(b.parameters());
			b.statements().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 139, 110 })]
		public override void visitProgramParameter(MetaProgramParameter b)
		{
			// A parameter is reduced to its name element.
			b.name().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 145, 110 })]
		public override void visitVarDeclaration(MetaVarDeclaration b)
		{
			// A declaration contributes only its identifiers; identifiers themselves are leaves.
			this.visitElements(b.identifiers());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 151, 108, 110 })]
		public override void visitMathOperator(MetaMathOperator b)
		{
			// Both operands are visited left to right. The operator itself adds no node.
			b.firstOperand().accept(this);
			b.secondOperand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 158, 110 })]
		public override void visitSignOperator(MetaSignOperator b)
		{
			// A sign operator has one operand, visited directly.
			b.operand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 164, 110 })]
		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator b)
		{
			// A unary boolean operator has one operand, visited directly.
			b.operand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 170, 108, 110 })]
		public override void visitBooleanOperator(MetaBooleanOperator b)
		{
			// Binary boolean operators follow the same left-then-right order as the math
			// operators.
			b.firstOperand().accept(this);
			b.secondOperand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 177, 108, 110 })]
		public override void visitTestingOperator(MetaTestingOperator b)
		{
			// Comparison operands are visited first operand first.
			b.firstOperand().accept(this);
			b.secondOperand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 186, 110 })]
		public override void visitTypeCheck(MetaTypeCheck b)
		{
			// Only the tested value is walked, not the type it is checked against.
			b.value().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 191, 108, 108, 113, 110 })]
		public override void visitForEachCheck(MetaForEachCheck b)
		{
			// This has the same order as visitForEachLoop, except that a condition is visited last
			// instead of a loop body.
			this.visitElements(b.variables());
			b.value().accept(this);
			// Restrictions go through an iterator here as well.
			this.visitElements(b.restrictions().iterator());
			b.condition().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 202, 110 })]
		public override void visitWithOperator(MetaWithOperator b)
		{
			// The with operator forwards to its single operand.
			b.operand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 210, 108, 110 })]
		public virtual void visitSizeOfTestingOperator(MetaSizeTestingOperator b)
		{
			// Both operands of the size test are visited, first then second.
			b.firstOperand().accept(this);
			b.secondOperand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 219, 110 })]
		public override void visitHierarchicalOperator(MetaHierarchicalOperator b)
		{
			// A hierarchical operator forwards to its single operand.
			b.operand().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 227, 108, 110 })]
		public override void visitHierarchicalForEachLoop(MetaHierarchicalForEachLoop b)
		{
			// Unlike visitForEachLoop, no variables or restrictions are walked: only the value and
			// then the body.
			b.value().accept(this);
			b.loopBody().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 236, 110 })]
		public override void visitSetStatement(MetaSetStatement b)
		{
			// A set statement is walked only through the element returned by getFactor.
			b.getFactor().accept(this);
		}
	}

}
#pragma warning restore 1591

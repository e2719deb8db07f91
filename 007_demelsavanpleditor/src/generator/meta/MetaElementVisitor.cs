/*
 * Extends the technical-element visitor with one callback per node of the PL language: literals,
 * accesses, ranges, statements, programs and their parameters, operators and the set statement. A
 * C# class implementing it must supply every method of both interfaces, so adding a method here
 * forces each implementing visitor to change. MetaAssignable, MetaCanBeFactor and
 * MetaIdentifiesFunction take a MetaElementVisitor and hand it on to a sub-element, so the visitor
 * is also reached through them.
 */
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.meta
{
	/// <summary> The visitor interface for all generated elements of type
	/// 'MetaTechnicalElement'. You better dont implement that visitor
	/// yourself, because the interface might change with any
	/// re-generation of the metamodel.
	/// </summary>
	[IKVM.Attributes.Implements(new string[]{"de.melsavan.pleditor.generator.meta.generated.MetaTechnicalElementVisitor"})]
	interface MetaElementVisitor:MetaTechnicalElementVisitor
	{
		// Literal values and the ways an operand is accessed: identifiers, fields, self, literals,
		// arrays, for-each indexes and structures.
		void  visitNumber(MetaNumber o);
		void  visitBoolean(MetaBoolean o);
		void  visitString(MetaString o);
		void  visitDate(MetaDate o);
		void  visitNoValue(MetaNoValue o);
		void  visitIdentifier(MetaIdentifier o);
		void  visitFieldAccess(MetaFieldAccess o);
		void  visitSelfAccess(MetaSelfAccess o);
		void  visitLiteralAccess(MetaLiteralAccess o);
		void  visitArrayAccess(MetaArrayAccess o);
		void  visitForEachIndexOperand(MetaForEachIndexOperator o);
		void  visitStructureAccess(MetaStructureAccess o);
		
		// Range forms: series, classification references, single values, sequences and intervals.
		void  visitRangeSeries(MetaRangeSeries o);
		void  visitClassificationReference(MetaClassificationReference o);
		void  visitSingleValueRange(MetaSingleValueRange o);
		void  visitSequence(MetaSequence o);
		void  visitInterval(MetaInterval o);
		
		void  visitMaterialAccess(MetaMaterialAccess o);
		void  visitStatementSequence(MetaStatementSequence o);
		
		// Statements, from assignments and control flow to check calls, return and function calls.
		void  visitSingleAssignment(MetaSingleAssignment o);
		void  visitMultiAssignment(MetaMultiAssignment o);
		void  visitConditionalStatement(MetaConditionalStatement o);
		void  visitForNextLoop(MetaForNextLoop o);
		void  visitForEachLoop(MetaForEachLoop o);
		void  visitForEachCheck(MetaForEachCheck o);
		void  visitWhileLoop(MetaWhileLoop o);
		void  visitBreakStatement(MetaBreakStatement o);
		void  visitPrintStatement(MetaPrintStatement o);
		void  visitErrorStatement(MetaErrorStatement o);
		void  visitPruefeStatement(MetaPruefeStatement o);
		void  visitAblaufStatement(MetaAblaufStatement o);
		void  visitCheckFeldStatement(MetaCheckFeldStatement o);
		void  visitReturnStatement(MetaReturnStatement o);
		void  visitFunctionCall(MetaFunctionCall o);

        void visitProgram(MetaProgram o);
		
		void  visitProgramParameter(MetaProgramParameter o);
		void  visitVarDeclaration(MetaVarDeclaration o);
		
		// Operators: arithmetic, sign, boolean, testing, type checks, size and index queries,
		// mapping and with.
		void  visitMathOperator(MetaMathOperator o);
		void  visitSignOperator(MetaSignOperator o);
		void  visitUnaryBoolOperator(MetaUnaryBoolOperator o);
		void  visitBooleanOperator(MetaBooleanOperator o);
		void  visitTestingOperator(MetaTestingOperator o);
		void  visitTypeCheck(MetaTypeCheck o);
		void  visitSizeOfOperator(MetaSizeOfOperator o);
		void  visitIndexOfOperator(MetaIndexOfOperator o);
		void  visitMapStatement(MetaMapStatement o);
		void  visitWithOperator(MetaWithOperator o);
		
		// Size tests, hierarchy and context operators, and the hierarchical for-each loop.
		void  visitSizeTestingOperator(MetaSizeTestingOperator o);
		void  visitHierarchicalOperator(MetaHierarchicalOperator o);
		void  visitContextOperator(MetaContextOperator o);
		void  visitHierarchicalForEachLoop(MetaHierarchicalForEachLoop o);
		
		void  visitSetStatement(MetaSetStatement o);
	}
}

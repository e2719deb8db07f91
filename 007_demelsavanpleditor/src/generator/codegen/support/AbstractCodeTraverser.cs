namespace de.melsavan.pleditor.generator.codegen.support
{
	using java = global::java;

	using MetaArrayAccess = de.melsavan.pleditor.generator.meta.MetaArrayAccess;
	using MetaAssignment = de.melsavan.pleditor.generator.meta.MetaAssignment;
	using MetaBooleanOperator = de.melsavan.pleditor.generator.meta.MetaBooleanOperator;
	using MetaClassificationReference = de.melsavan.pleditor.generator.meta.MetaClassificationReference;
	using MetaConditionalStatement = de.melsavan.pleditor.generator.meta.MetaConditionalStatement;
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using MetaFieldAccess = de.melsavan.pleditor.generator.meta.MetaFieldAccess;
	using MetaForEachCheck = de.melsavan.pleditor.generator.meta.MetaForEachCheck;
	using MetaForEachLoop = de.melsavan.pleditor.generator.meta.MetaForEachLoop;
	using MetaForNextLoop = de.melsavan.pleditor.generator.meta.MetaForNextLoop;
	using MetaFunctionCall = de.melsavan.pleditor.generator.meta.MetaFunctionCall;
	using MetaIdentifier = de.melsavan.pleditor.generator.meta.MetaIdentifier;
	using MetaIndexOfOperator = de.melsavan.pleditor.generator.meta.MetaIndexOfOperator;
	using MetaInterval = de.melsavan.pleditor.generator.meta.MetaInterval;
	using MetaLiteralAccess = de.melsavan.pleditor.generator.meta.MetaLiteralAccess;
	using MetaMaterialAccess = de.melsavan.pleditor.generator.meta.MetaMaterialAccess;
	using MetaMathOperator = de.melsavan.pleditor.generator.meta.MetaMathOperator;
	using MetaMultiAssignment = de.melsavan.pleditor.generator.meta.MetaMultiAssignment;
	using MetaPrintStatement = de.melsavan.pleditor.generator.meta.MetaPrintStatement;
	using MetaPruefeStatement = de.melsavan.pleditor.generator.meta.MetaPruefeStatement;
	using MetaAblaufStatement = de.melsavan.pleditor.generator.meta.MetaAblaufStatement;
	using MetaCheckFeldStatement = de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement;
	using MetaProgram = de.melsavan.pleditor.generator.meta.MetaProgram;
	using MetaRangeSeries = de.melsavan.pleditor.generator.meta.MetaRangeSeries;
	using MetaReturnStatement = de.melsavan.pleditor.generator.meta.MetaReturnStatement;
	using MetaSequence = de.melsavan.pleditor.generator.meta.MetaSequence;
	using MetaSignOperator = de.melsavan.pleditor.generator.meta.MetaSignOperator;
	using MetaSingleAssignment = de.melsavan.pleditor.generator.meta.MetaSingleAssignment;
	using MetaSingleValueRange = de.melsavan.pleditor.generator.meta.MetaSingleValueRange;
	using MetaSizeOfOperator = de.melsavan.pleditor.generator.meta.MetaSizeOfOperator;
	using MetaStatementSequence = de.melsavan.pleditor.generator.meta.MetaStatementSequence;
	using MetaStructureAccess = de.melsavan.pleditor.generator.meta.MetaStructureAccess;
	using MetaTestingOperator = de.melsavan.pleditor.generator.meta.MetaTestingOperator;
	using MetaTypeCheck = de.melsavan.pleditor.generator.meta.MetaTypeCheck;
	using MetaUnaryBoolOperator = de.melsavan.pleditor.generator.meta.MetaUnaryBoolOperator;
	using MetaVarDeclaration = de.melsavan.pleditor.generator.meta.MetaVarDeclaration;
	using MetaWhileLoop = de.melsavan.pleditor.generator.meta.MetaWhileLoop;

	using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;
	using MetaElementVisitor = de.melsavan.pleditor.generator.meta.MetaElementVisitor;
	using global::java.util;

	/// <summary>
	/// * <b>Titel:</b><br>
	/// * Klasse AbstractCodeTraverser
	/// * 
	/// * <b>Beschreibung:</b><br>
	/// * Durchlaeuft den Generierten Code.
	/// * 
	/// * Diese Klasse dient als Schablone.
	/// </summary>
	internal class AbstractCodeTraverser : AbstractElementVisitor
	{
		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitFieldAccess
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an accessedField() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitFieldAccess(MetaFieldAccess meta) //throws GeneratorException
		{
			// Every visit method only forwards to the node's children and emits nothing for the
			// node itself. Subclasses override the methods where output or checks are needed and
			// can call the base method to keep walking the children.
			meta.accessedField().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitLiteralAccess
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an accessedLiteral() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitLiteralAccess(MetaLiteralAccess meta) //throws GeneratorException
		{
			meta.accessedLiteral().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitClassificationReference
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Elemente der Klassifikationsreferenz.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitClassificationReference(MetaClassificationReference meta) //throws GeneratorException
		{
			// Each level is cast to MetaElement, so the iterator may only yield MetaElement
			// instances; anything else throws InvalidCastException. An empty iterator visits
			// nothing.
			for (Iterator integers = meta.levels(); integers.hasNext();)
			{
				((MetaElement)integers.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitRangeSeries
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Bereiche
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitRangeSeries(MetaRangeSeries meta) //throws GeneratorException
		{
			for (Iterator ranges = meta.ranges(); ranges.hasNext();)
			{
				((MetaElement)ranges.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitSingleValueRange
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an value() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitSingleValueRange(MetaSingleValueRange meta) //throws GeneratorException
		{
			meta.value().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitSequence
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an first(), second() und last() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitSequence(MetaSequence meta) //throws GeneratorException
		{
			// The three parts are visited strictly in the order first, second, last. All three
			// must be non-null.
			meta.first().accept(this);
			meta.second().accept(this);
			meta.last().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitInterval
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an first() und last() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitInterval(MetaInterval meta) //throws GeneratorException
		{
			// The lower bound is visited before the upper bound.
			meta.first().accept(this);
			meta.last().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitArrayAccess
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Elemente des Array-Zugriffs.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitArrayAccess(MetaArrayAccess meta) //throws GeneratorException
		{
			for (Iterator indices = meta.indices(); indices.hasNext();)
			{
				((MetaElement)indices.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitStructureAccess
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an structureAccess() und selectedElement() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess meta) //throws GeneratorException
		{
			// The accessed structure is visited before the selected element, matching the
			// left-to-right order of the access.
			meta.structureAccess().accept(this);
			meta.selectedElement().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitMaterialAccess
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an material() weiter. und iteriert ueber alle selected Fields und
		/// * Conditions.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitMaterialAccess(MetaMaterialAccess meta) //throws GeneratorException
		{
			// The material is visited first, then all selected fields, then all selection
			// conditions. Either list may be empty.
			meta.material().accept(this);
			for (Iterator fields = meta.selectedFields(); fields.hasNext();)
			{
				((MetaElement)fields.next()).accept(this);
			}
			for (Iterator conditions = meta.selectionConditions(); conditions.hasNext();)
			{
				((MetaElement)conditions.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitStatementSequence
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Statements der Sequenz.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitStatementSequence(MetaStatementSequence meta) //throws GeneratorException
		{
			// Statements are visited in sequence order, and an empty sequence produces no visits.
			for (Iterator statements = meta.statements(); statements.hasNext();)
			{
				((MetaElement)statements.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitSingleAssignment
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an leftValue() und rightValue() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitSingleAssignment(MetaSingleAssignment meta) //throws GeneratorException
		{
			// The left value is visited before the right value, in the order they appear in the
			// source.
			meta.leftValue().accept(this);
			meta.rightValue().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitMultiAssignment
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Linkswerte und leitet an rightValue weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitMultiAssignment(MetaMultiAssignment meta) //throws GeneratorException
		{
			// All left values are visited before the single right value. This is the reverse of
			// the order in which the generated assignment is evaluated.
			for (Iterator leftValues = meta.leftValues(); leftValues.hasNext();)
			{
				((MetaElement)leftValues.next()).accept(this);
			}
			meta.rightValue().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitConditionalStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an condition(), ifTrue() und ifFalse() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitConditionalStatement(MetaConditionalStatement meta) //throws GeneratorException
		{
			// The condition is visited before both branches, then the true branch before the false
			// branch. ifFalse() is dereferenced without a null check, so a conditional without an
			// else part must still supply a non-null element here.
			meta.condition().accept(this);
			meta.ifTrue().accept(this);
			meta.ifFalse().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitForNextLoop
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an startAssignment(), endCondition(), stepExpression() und
		/// * loopBody() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitForNextLoop(MetaForNextLoop meta) //throws GeneratorException
		{
			// The order follows the loop's parts: start assignment, end condition, step, then
			// body. Subclasses that record state across these visits rely on that order.
			meta.startAssignment().accept(this);
			meta.endCondition().accept(this);
			meta.stepExpression().accept(this);
			meta.loopBody().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitForEachLoop
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an loopBody() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitForEachLoop(MetaForEachLoop meta) //throws GeneratorException
		{
			// Only the body is visited. Whatever else the loop holds is not walked here, so an
			// override is needed if a subclass must see it.
			meta.loopBody().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitForEachCheck
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an condition() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitForEachCheck(MetaForEachCheck meta) //throws GeneratorException
		{
			meta.condition().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitWhileLoop
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an condition() und loopBody() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitWhileLoop(MetaWhileLoop meta) //throws GeneratorException
		{
			// The condition is visited before the body.
			meta.condition().accept(this);
			meta.loopBody().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitPrintStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Elemente.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitPrintStatement(MetaPrintStatement meta) //throws GeneratorException
		{
			for (Iterator toPrint = meta.toPrint(); toPrint.hasNext();)
			{
				((MetaElement)toPrint.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitPruefeStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an function() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitPruefeStatement(MetaPruefeStatement meta) //throws GeneratorException
		{
			meta.function().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitAblaufStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an function() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitAblaufStatement(MetaAblaufStatement meta) //throws GeneratorException
		{
			meta.function().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitCheckFeldStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an field() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitCheckFeldStatement(MetaCheckFeldStatement meta) //throws GeneratorException
		{
			meta.field().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitReturnStatement
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an returnValue() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitReturnStatement(MetaReturnStatement meta) //throws GeneratorException
		{
			meta.returnValue().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitFunctionCall
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an function() weiter und iteriert ueber alle Parameter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitFunctionCall(MetaFunctionCall meta) //throws GeneratorException
		{
			// The called function is visited before its parameters. The parameters are then
			// visited in iterator order, and an empty parameter list visits nothing.
			meta.function().accept(this);
			for (Iterator m = meta.parameters(); m.hasNext();)
			{
				((MetaElement)m.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitProgram
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an statements() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitProgram(MetaProgram meta) //throws GeneratorException
		{
			// The program is walked by handing its statement container to the visitor. An empty
			// program still needs a non-null statements() element.
			meta.statements().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitVarDeclaration
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Iteriert ueber alle Identifier
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitVarDeclaration(MetaVarDeclaration meta) //throws GeneratorException
		{
			for (Iterator m = meta.identifiers(); m.hasNext();)
			{
				((MetaElement)m.next()).accept(this);
			}
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitMathOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an firstOperand() und secondOperand() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitMathOperator(MetaMathOperator meta) //throws GeneratorException
		{
			// The first operand is always visited before the second.
			meta.firstOperand().accept(this);
			meta.secondOperand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitSignOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an operand() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitSignOperator(MetaSignOperator meta) //throws GeneratorException
		{
			meta.operand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitUnaryBoolOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an operand() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator meta) //throws GeneratorException
		{
			meta.operand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitBooleanOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an firstOperand() und secondOperand() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitBooleanOperator(MetaBooleanOperator meta) //throws GeneratorException
		{
			// The first operand is always visited before the second.
			meta.firstOperand().accept(this);
			meta.secondOperand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitTestingOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Leitet an firstOperand() und secondOperand() weiter.
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitTestingOperator(MetaTestingOperator meta) //throws GeneratorException
		{
			// The first operand is always visited before the second.
			meta.firstOperand().accept(this);
			meta.secondOperand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitSizeOfOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Ruft accept() auf operand().
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitSizeOfOperator(MetaSizeOfOperator meta) //throws GeneratorException
		{
			meta.operand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitIndexOfOperator
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * Ruft accept() auf operand().
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitIndexOfOperator(MetaIndexOfOperator meta) //throws GeneratorException
		{
			meta.operand().accept(this);
		}

		/// <summary>
		/// * <b>Titel:</b><br>
		/// * Methode visitTypeCheck
		/// * 
		/// * <b>Beschreibung:</b><br>
		/// * {@link MetaElementVisitor#visitTypeCheck(MetaTypeCheck)}
		/// * 
		/// * @param meta
		/// * @throws GeneratorException
		/// </summary>
		public override void visitTypeCheck(MetaTypeCheck meta) //throws GeneratorException
		{
			meta.value().accept(this);
			// maske() is the only child in this traverser that is checked for null, so it is the
			// only optional child. Every other accessor's result is dereferenced directly and must
			// not be null.
			if (meta.maske() != null)
			{
				meta.maske().accept(this);
			}
		}
	}

}

/*
 * Provides a base visitor over the Meta element tree, with an empty hook for each element kind so
 * that subclasses override only the kinds they handle. Only two members do real work.
 * visitContextOperator passes the operand back through accept, so the subclass's own overrides see
 * the wrapped element. visitElements walks an iterator and dispatches each non-null element the
 * same way. The static constructor loads the class object through a lazily created caller ID and
 * records its assertion status, which gates the null check in visitElements.
 */
namespace de.melsavan.pleditor.generator.meta
{
	internal class AbstractElementVisitor : de.melsavan.pleditor.generator.meta.generated.AbstractTechnicalElementVisitor, MetaElementVisitor, de.melsavan.pleditor.generator.meta.generated.MetaTechnicalElementVisitor
	{
		// IKVM's trigger that runs the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// True when Java assertions are off for this class. It is set once in the static
		/// constructor, and when true, visitElements skips its null-iterator check.
		/// </summary>
		internal static bool assertionsDisabled;
		/// <summary>
		/// Cached class object. The static constructor loads it only while this is still null.
		/// </summary>
		internal static java.lang.Class visitorClass;
		/// <summary>
		/// Created on the first GetCallerId call and reused after that.
		/// </summary>
		private static ikvm.@internal.CallerID callerId;

		static AbstractElementVisitor()
		{
			java.lang.Class loadedClass = visitorClass;
			if (loadedClass == null)
			{
				try
				{
					// The caller ID makes the lookup run as a call from this class.
					loadedClass = java.lang.Class.forName("de.melsavan.pleditor.generator.meta.AbstractElementVisitor", GetCallerId());
				}
				catch (java.lang.ClassNotFoundException e)
				{
					// Turns the checked exception into an Error, so the failure aborts type
					// initialisation.
					throw new java.lang.NoClassDefFoundError(e.getMessage());
				}
				visitorClass = loadedClass;
			}
			// desiredAssertionStatus reports whether assertions are enabled, so the stored flag is
			// its negation.
			assertionsDisabled = !loadedClass.desiredAssertionStatus();
		}
		public AbstractElementVisitor()
		{
		}
		/// <summary>
		/// Each handler in this run is an empty hook. A subclass that leaves one unoverridden
		/// silently ignores that element kind.
		/// </summary>
		public virtual void visitNumber(MetaNumber element)
		{
		}
		public virtual void visitString(MetaString element)
		{
		}
		public virtual void visitDate(MetaDate element)
		{
		}
		public virtual void visitNoValue(MetaNoValue element)
		{
		}
		public virtual void visitIdentifier(MetaIdentifier element)
		{
		}
		public virtual void visitFieldAccess(MetaFieldAccess element)
		{
		}
		public virtual void visitSelfAccess(MetaSelfAccess element)
		{
		}
		public virtual void visitLiteralAccess(MetaLiteralAccess element)
		{
		}
		public virtual void visitArrayAccess(MetaArrayAccess element)
		{
		}
		public virtual void visitForEachIndexOperand(MetaForEachIndexOperator element)
		{
		}
		public virtual void visitRangeSeries(MetaRangeSeries element)
		{
		}
		public virtual void visitClassificationReference(MetaClassificationReference element)
		{
		}
		public virtual void visitSingleValueRange(MetaSingleValueRange element)
		{
		}
		public virtual void visitSequence(MetaSequence element)
		{
		}
		public virtual void visitInterval(MetaInterval element)
		{
		}
		public virtual void visitStructureAccess(MetaStructureAccess element)
		{
		}
		public virtual void visitMaterialAccess(MetaMaterialAccess element)
		{
		}
		public virtual void visitStatementSequence(MetaStatementSequence element)
		{
		}
		public virtual void visitSingleAssignment(MetaSingleAssignment element)
		{
		}
		public virtual void visitMultiAssignment(MetaMultiAssignment element)
		{
		}
		public virtual void visitConditionalStatement(MetaConditionalStatement element)
		{
		}
		public virtual void visitForNextLoop(MetaForNextLoop element)
		{
		}
		public virtual void visitForEachLoop(MetaForEachLoop element)
		{
		}
		public virtual void visitForEachCheck(MetaForEachCheck element)
		{
		}
		public virtual void visitWhileLoop(MetaWhileLoop element)
		{
		}
		public virtual void visitBreakStatement(MetaBreakStatement element)
		{
		}
		public virtual void visitPrintStatement(MetaPrintStatement element)
		{
		}
		public virtual void visitErrorStatement(MetaErrorStatement element)
		{
		}
		public virtual void visitPruefeStatement(MetaPruefeStatement element)
		{
		}
		public virtual void visitAblaufStatement(MetaAblaufStatement element)
		{
		}
		public virtual void visitCheckFeldStatement(MetaCheckFeldStatement element)
		{
		}
		public virtual void visitReturnStatement(MetaReturnStatement element)
		{
		}
		public virtual void visitFunctionCall(MetaFunctionCall element)
		{
		}
		public virtual void visitProgram(MetaProgram element)
		{
		}
		public virtual void visitProgramParameter(MetaProgramParameter element)
		{
		}
		public virtual void visitVarDeclaration(MetaVarDeclaration element)
		{
		}
		public virtual void visitMathOperator(MetaMathOperator element)
		{
		}
		public virtual void visitSignOperator(MetaSignOperator element)
		{
		}
		public virtual void visitUnaryBoolOperator(MetaUnaryBoolOperator element)
		{
		}
		public virtual void visitBoolean(MetaBoolean element)
		{
		}
		public virtual void visitBooleanOperator(MetaBooleanOperator element)
		{
		}
		public virtual void visitTestingOperator(MetaTestingOperator element)
		{
		}
		public virtual void visitTypeCheck(MetaTypeCheck element)
		{
		}
		public virtual void visitSizeOfOperator(MetaSizeOfOperator element)
		{
		}
		public virtual void visitIndexOfOperator(MetaIndexOfOperator element)
		{
		}
		public virtual void visitMapStatement(MetaMapStatement element)
		{
		}
		public virtual void visitWithOperator(MetaWithOperator element)
		{
		}
		public virtual void visitSizeTestingOperator(MetaSizeTestingOperator element)
		{
		}
		public virtual void visitHierarchicalOperator(MetaHierarchicalOperator element)
		{
		}
		public virtual void visitContextOperator(MetaContextOperator element)
		{
			// Descends into the wrapped operand instead of stopping here. A subclass that
			// overrides this handler without calling it leaves the operand unvisited.
			element.operand().accept(this);
		}
		public virtual void visitHierarchicalForEachLoop(MetaHierarchicalForEachLoop element)
		{
		}
		public virtual void visitSetStatement(MetaSetStatement element)
		{
		}
		/// <summary>
		/// Dispatches each element from the iterator back into this visitor through accept, so the
		/// matching visit method runs for each one.
		/// </summary>
		protected internal virtual void visitElements(java.util.Iterator iterator)
		{
			// The check runs only with assertions enabled. Otherwise a null iterator fails at the
			// hasNext call instead.
			if (!assertionsDisabled && iterator == null)
			{
				throw new java.lang.AssertionError("Iterator ist null");
			}
			while (iterator.hasNext())
			{
				// Any item that is not a MetaElement throws a ClassCastException here.
				MetaElement element = (MetaElement)iterator.next();
				// Null entries are skipped, so an iterator with gaps still visits every non-null
				// element.
				if (element != null)
				{
					element.accept(this);
				}
			}
		}
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new VisitorCallerId();
			}
			return callerId;
		}
		/// <summary>
		/// Has no members of its own. An instance serves only as the CallerID object that
		/// GetCallerId returns.
		/// </summary>
		private sealed class VisitorCallerId : ikvm.@internal.CallerID
		{
			internal VisitorCallerId()
			{
			}
		}
	}
}

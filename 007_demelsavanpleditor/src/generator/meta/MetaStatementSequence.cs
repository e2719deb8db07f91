/*
 * Holds an ordered list of statements and acts as a single statement itself. Each add appends to
 * the list and widens the sequence's own source location so that it spans from the first
 * statement's start to the last added statement's end. Visitors reach it through
 * visitStatementSequence, directly or through delegateAcceptOnRightValue.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaStatementSequence:MetaStatement
	{
		/// <summary>
		/// Keeps the statements in the order they were added; the constructor creates it empty.
		/// </summary>
		private java.util.Vector statementList;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(118)]
		public virtual java.util.Iterator statements()
		{
			// Iterates over the live list, so statements added while iterating affect the
			// iteration.
			return statementList.iterator();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{78, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitStatementSequence(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(85)]
		public virtual int numberOfStatements()
		{
			return statementList.size();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(103)]
		public virtual MetaStatement statementAt(int index)
		{
			// Index runs from 0 to numberOfStatements minus 1; the element is cast back to
			// MetaStatement.
			return (MetaStatement) statementList.elementAt(index);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{3, 232, 53, 235, 77})]
		public MetaStatementSequence()
		{
			statementList = new java.util.Vector();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{17, 141, 137, 126, 162, 159, 1})]
		public virtual void  add(MetaStatement statement)
		{
			statementList.add(statement);
			// The first statement defines the whole range; each later one keeps the current start
			// and moves only the end. Example: a first statement at 3:5 to 3:20 and a second
			// ending at 7:2 give 3:5 to 7:2. The statement is added before this check, so a count
			// of 1 means it is the first.
			if (numberOfStatements() == 1)
				setSourceLocation(statement.startLine(), statement.startColumn(), statement.endLine(), statement.endColumn());
			else
				setSourceLocation(startLine(), startColumn(), statement.endLine(), statement.endColumn());
		}
		
		public override string toString()
		{
			return "sequence of statements";
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{95, 105})]
		public virtual void  delegateAcceptOnRightValue(MetaElementVisitor visitor)
		{
			// Used as a right value, the sequence is visited in the same way as through accept.
			accept(visitor);
		}
	}
}

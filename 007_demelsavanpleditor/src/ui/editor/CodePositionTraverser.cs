/*
 * Finds the statement element that encloses a given line and column. The constructor runs the
 * whole traversal, so getMetaElement is ready after construction and returns null when nothing
 * matched. Conditionals, loops and sequences are checked, each before its children. A later match
 * therefore overwrites an earlier one, so the deepest and last enclosing element wins.
 */
namespace de.melsavan.pleditor.ui.editor
{
    #pragma warning disable 1591

    internal class CodePositionTraverser : de.melsavan.pleditor.generator.meta.AbstractElementVisitor 
    {
        private int refColumn;
        private int refLine;
        private global::de.melsavan.pleditor.generator.meta.MetaElement metaElement;

        private bool isPositionInElement(global::de.melsavan.pleditor.generator.meta.MetaElement element) 
        {
            int inside = 0;
            if (element.startLine() <= refLine)
            {
                inside = 1;
            }
            if (element.startLine() == refLine && element.startColumn() < refColumn)
            {
                inside = 1;
            }
            if (element.endLine() < refLine)
            {
                inside = 0;
            }
            return inside != 0;
        }

        public CodePositionTraverser(global::de.melsavan.pleditor.generator.meta.MetaProgram program, int line, int column) : base()
        {
            this.metaElement = null;
            this.refLine = line;
            this.refColumn = column;
            program.accept(this);
        }

        public override void  visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram program) 
        {
            // The program node itself is never recorded, only its statements.
            program.statements().accept(this);
        }

        public override void  visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement statement) 
        {
            if (this.isPositionInElement(statement))
            {
                this.metaElement = statement;
            }
            // Both branches are visited, so an element inside either one can replace the
            // conditional as the match.
            statement.ifTrue().accept(this);
            statement.ifFalse().accept(this);
        }

        public override void  visitWhileLoop(global::de.melsavan.pleditor.generator.meta.MetaWhileLoop loop) 
        {
            if (this.isPositionInElement(loop))
            {
                this.metaElement = loop;
            }
            loop.loopBody().accept(this);
        }

        public override void  visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop loop) 
        {
            if (this.isPositionInElement(loop))
            {
                this.metaElement = loop;
            }
            // The body is visited after the loop is checked, so a matching statement inside the
            // body replaces the loop.
            loop.loopBody().accept(this);
        }

        public override void  visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop loop) 
        {
            if (this.isPositionInElement(loop))
            {
                this.metaElement = loop;
            }
            loop.loopBody().accept(this);
        }

        public override void  visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence sequence) 
        {
            if (this.isPositionInElement(sequence))
            {
                this.metaElement = sequence;
            }
            global::java.util.Iterator statements = sequence.statements();
            // Statements are visited in order. Among overlapping matches, the last one visited is
            // kept.
            while (statements.hasNext())
            {
                global::de.melsavan.pleditor.generator.meta.MetaStatement statement = (global::de.melsavan.pleditor.generator.meta.MetaStatement)statements.next();
                statement.accept(this);
            }
        }

        public virtual global::de.melsavan.pleditor.generator.meta.MetaElement getMetaElement()
        {
            return this.metaElement;
        }
    }
}

/*
 * Assigns default frequency estimates to a plausibility model by walking it as a Traverser.
 * loadDefaultFrequencyToPlausi starts the walk with plausi.accept(this). Each override stores a
 * value on its node before handing the node to the base Traverser method. Loop bodies and material
 * accesses get a functional frequency of 100, and the two branches of a conditional get 0.5 each.
 * List fields get a datastructure frequency derived from their dimensions. The class has no
 * fields, so nothing carries over from one call to the next and an instance can be reused.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.codegen.support;


using Console = System.Console;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency
{
	using java = global::java;


    [Modifiers(Modifiers.Super, true)]
    internal class FrequencyDefaultLoader : Traverser
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 176, 136 })]
        public FrequencyDefaultLoader()
        {
        }

        /// <summary>
        /// Entry point: the model dispatches back into the visit methods below, so every default is
        /// set during this one walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 186, 105
        })]
        public virtual void loadDefaultFrequencyToPlausi(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi)
        {
            plausi.accept(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            2, 121, 105
        })]
        public override void visitForNextLoop(de.melsavan.pleditor.generator.meta.MetaForNextLoop loop)
        {
            // The frequency goes on the loop's body sequence, not on the loop node itself;
            // for-each and while loops below use the same default of 100.
            loop.loopBody().setFunctionalFrequency(new java.lang.Double(100d));
            base.visitForNextLoop(loop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            11, 121, 105
        })]
        public override void visitForEachLoop(de.melsavan.pleditor.generator.meta.MetaForEachLoop loop)
        {
            loop.loopBody().setFunctionalFrequency(new java.lang.Double(100d));
            base.visitForEachLoop(loop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            20, 121, 105
        })]
        public override void visitWhileLoop(de.melsavan.pleditor.generator.meta.MetaWhileLoop loop)
        {
            loop.loopBody().setFunctionalFrequency(new java.lang.Double(100d));
            base.visitWhileLoop(loop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            29, 116, 105
        })]
        public override void visitMaterialAccess(de.melsavan.pleditor.generator.meta.MetaMaterialAccess access)
        {
            // Every material access gets the same fixed 100, whatever loops enclose it.
            access.setFunctionalFrequency(new java.lang.Double(100d));
            base.visitMaterialAccess(access);
        }

        /// <summary>
        /// Non-list fields get 1, list fields that isNDimensional accepts get a fixed 100, and all
        /// other lists get the product of their dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            38, 103, 139, 135, 168, 116, 165, 166, 132,
            131, 101, 162, 232, 56, 233, 76, 140, 162,
            176, 105
        })]
        public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
        {
            var mctbf = ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) (object) feld);
            if(mctbf.getListe())
            {
                int[] dimension = mctbf.dimensions();

                if(de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.AbstractDatastructureComplexityResolver
                .isNDimensional(dimension))
                {
                    mctbf.setDatastructureFrequency(new java.lang.Double(100D));
                }
                else
                {
                    // freq takes the first dimension as it is and then multiplies in the rest: for
                    // dimensions {3, 4} it becomes 3 and then 12. If this branch gets an empty
                    // array, freq stays 0.
                    double freq = 0;
                    for(int i = 0; i < dimension.Length; i++)
                    {
                        if(i == 0)
                        {
                            freq = dimension[i];
                        }
                        else
                        {
                            freq = freq * dimension[i];
                        }
                    }
                    mctbf.setDatastructureFrequency(new java.lang.Double(freq));
                }
            }
            else
            {
                // A single field is counted once.
                mctbf.setDatastructureFrequency(new java.lang.Double(1));
            }
            base.visitTBFeld(feld);
        }

        /// <summary>
        /// Adds nothing to the base behaviour; the program node gets no frequency of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            78, 105
        })]
        public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram program)
        {
            base.visitProgram(program);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            83, 111, 143, 108, 140, 105
        })]
        public override void visitConditionalStatement(de.melsavan.pleditor.generator.meta.MetaConditionalStatement statement)
        {

            // An even split that sums to 1. FrequencyImportExport requires that sum when both
            // values are present and the SONST branch has statements.
            var close = new java.lang.Double(0.5D);
            var notclose = new java.lang.Double(0.5D);

            statement.ifTrue().setFunctionalFrequency(close);
            statement.ifFalse().setFunctionalFrequency(notclose);
            base.visitConditionalStatement(statement);
        }
    }
}

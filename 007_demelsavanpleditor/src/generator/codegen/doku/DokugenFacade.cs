/*
 * Turns one plausibility definition into documentation or analysis output, and runs semantic
 * checks over plausibilities and programs. Each getAndPrint…Only method works the same way: it
 * builds a new PlausiDokuGenerator with this facade's CSV-escaping flag, points it at the caller's
 * Writer, and labels errors with the plausibility's name. It then loads and sorts the data and
 * calls one print routine, so no generator state carries from one call to the next. The
 * plausibility overload of semanticCheck builds scopes into a fresh Hashtable and hands both to a
 * visitor that walks the plausibility. The program overload gives a caller-supplied scope to
 * SemanticCheck.
 */
namespace de.melsavan.pleditor.generator.codegen.doku
{
    
    
    /// <summary>
    /// Holds no state besides the escape flag and builds every helper object inside the method that
    /// uses it, so one instance can be reused for any number of plausibilities one after another.
    /// </summary>
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class DokugenFacade : global::java.lang.Object
    {
        
        /// <summary>
        /// Passed unchanged into the constructor of every PlausiDokuGenerator this class creates;
        /// false unless the bool constructor sets it, and no member here changes it afterwards.
        /// </summary>
        private bool escapeCsv;
        
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        internal static bool assertionsDisabled;
        
        [global::IKVM.Attributes.LineNumberTableAttribute(85)]
        static DokugenFacade() {
            // Asks the Java class object of this type whether assertions are wanted for it.
            global::java.lang.Class facadeClass = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(DokugenFacade).TypeHandle);
            // Stored negated, so each guard reads "not disabled and wrong type" and short-circuits
            // before the type test when assertions are off.
            DokugenFacade.assertionsDisabled = !facadeClass.desiredAssertionStatus();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                50, 232, 55, 231, 75})]
        public DokugenFacade() : 
                base() {
            // The parameterless constructor always leaves CSV escaping off; use
            // DokugenFacade(bool) to turn it on.
            this.escapeCsv = false;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                161, 96, 143, 102, 233, 76, 240, 112})]
        public virtual void semanticCheck(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi) {
            // Writes a marker to standard output on every call, independent of any Writer passed
            // to the other methods.
            global::java.lang.System.@out.println("### DokugenFacade.semantikCheck ###");
            // A new, empty symbol table for each check; the same map object goes first to scope
            // building and then to the visitor, so both work on one table.
            global::java.util.Hashtable semanticMap = new global::java.util.Hashtable();
            // Scopes must exist before the walk starts, because the visitor is constructed with
            // the returned scope; reversing these two steps would leave it nothing to resolve
            // against.
            de.melsavan.pleditor.generator.codegen.support.Scope scope = this.createPlausiScopes(plausi, semanticMap);
            // The visitor gets this facade, the scope and the symbol table, and accept drives it
            // over the plausibility; any CodegenException from the walk passes straight to the
            // caller.
            plausi.accept(new PlausiSemanticVisitor(this, scope, semanticMap));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 39, 130, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintStatVarAnalysisOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Only MetaCustomPlausibilisierung carries what getAndSortData needs; with assertions
            // enabled, a plain MetaPlausibilisierung stops here with an AssertionError before any
            // output is written.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            // A new generator per call keeps data loaded for one plausibility or one report from
            // leaking into the next.
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            // The output target and error context are set before getAndSortData and the print
            // call, so both are in place for loading and printing alike.
            dokugen.setOutput(workWriter);
            // Builds the label from a fixed prefix plus the name; for a plausibility named "Abc"
            // the context becomes "Plausibilsierung Abc".
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            // The cast relies on the guard above; isLocalExtern is forwarded unchanged and only
            // affects which data the generator collects and sorts.
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Only the statistic-variable analysis is printed here, although the full data set was
            // loaded.
            dokugen.printStatVarAnalysis();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 54, 98, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintFieldAnalysisOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Same type guard as in the other getAndPrint methods; it applies only when assertions
            // are enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            // Uses the same setup sequence as getAndPrintStatVarAnalysisOnly; only the final print
            // call differs.
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Emits the field analysis from the sorted data into workWriter.
            dokugen.printFieldAnalysis();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 94, 130, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintCheckAnalysisOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Rejects a non-custom plausibility when assertions are enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Emits the check analysis; nothing else is written to workWriter by this method.
            dokugen.printCheckAnalysis();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 101, 98, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintAnnotationAnalysisOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Emits the annotation analysis from the data sorted just above.
            dokugen.printAnnotationAnalysis();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 61, 66, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintDataSetTypeDocOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Prints the data set type documentation instead of an analysis; the loading steps are
            // identical.
            dokugen.printDataSetTypeDoc();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 69, 130, 159, 0, 113, 103, 127, 1, 109, 106})]
        public virtual void getAndPrintClassificationDocOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter, string[] superClassifications) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // The caller's superClassifications array is handed through as is; this method neither
            // copies nor inspects it.
            dokugen.printClassificationDoc(superClassifications);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 46, 98, 159, 0, 113, 103, 127, 1, 109, 106})]
        public virtual void getAndPrintFlowDocOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter, string flowName) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Documents a single flow chosen by flowName; the whole plausibility is still loaded
            // and sorted first, so the cost does not shrink with a narrower request.
            dokugen.printFlowDoc(flowName);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 86, 130, 159, 0, 113, 103, 127, 1, 109, 106})]
        public virtual void getAndPrintCheckDocOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter, string checkName) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Documents one check selected by checkName, after the full data set has been sorted.
            dokugen.printCheckDoc(checkName);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 78, 130, 159, 0, 113, 103, 127, 1, 109, 106})]
        public virtual void getAndPrintCheckOrderOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter, string checkName) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Takes the same checkName parameter as getAndPrintCheckDocOnly but prints the check
            // order instead of the check documentation.
            dokugen.printCheckOrder(checkName);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 32, 162, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintStatVarDocOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Prints the documentation of the statistic variables, as opposed to
            // getAndPrintStatVarAnalysisOnly, which prints their analysis.
            dokugen.printStatVarDoc();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                161, 208, 101, 37, 166})]
        protected internal virtual de.melsavan.pleditor.generator.codegen.support.Scope createPlausiScopes(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, global::java.util.Hashtable symboltable) {
            // A new builder with a GenericSymbolDescriptorFactory on each call, so no scope state
            // survives between checks.
            de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder scopeBuilder = new de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory());
            // Fills the caller's symbol table while creating the scopes and returns the resulting
            // scope; the third argument is fixed to true here. Being protected and virtual, this
            // step can be replaced in a subclass to change how the semanticCheck overload for
            // plausibilities builds its scopes.
            return scopeBuilder.createScopes(plausi, symboltable, true);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 115, 98, 232, 46, 231, 84, 103})]
        public DokugenFacade(bool escapeCsv) : 
                base() {
            // The value given here is the one every later generator uses; it cannot be changed
            // after construction.
            this.escapeCsv = escapeCsv;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 108, 66, 159, 0, 113, 103, 127, 1, 109, 104})]
        public virtual void getAndPrintAllAnalysisOnly(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, bool isLocalExtern, global::java.io.Writer workWriter) {
            // Type guard, active only with assertions enabled.
            if (!DokugenFacade.assertionsDisabled && !(plausi is global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError(@"Parameter ""plausi"" ist nicht vom Typ MetaCustomPlausibilisierung.");
            }
            de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator dokugen = new de.melsavan.pleditor.generator.codegen.doku.PlausiDokuGenerator(this.escapeCsv);
            dokugen.setOutput(workWriter);
            dokugen.setErrorContext(new global::java.lang.StringBuffer().append(@"Plausibilsierung ").append(plausi.getName()).toString());
            dokugen.getAndSortData((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi, isLocalExtern);
            // Prints every analysis in one call, so it needs only one load and sort instead of one
            // for each separate analysis method.
            dokugen.printAllAnalysis();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.codegen.support.CodegenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                161, 177, 102, 108, 105})]
        public virtual void semanticCheck(de.melsavan.pleditor.generator.meta.MetaProgram program, de.melsavan.pleditor.generator.codegen.support.Scope scope) {
            // Unlike the plausibility overload, this one builds no scope of its own and uses the
            // one the caller passes in.
            de.melsavan.pleditor.generator.codegen.semantic.SemanticCheck semant = new de.melsavan.pleditor.generator.codegen.semantic.SemanticCheck();
            // The program's own context information is set as the error context before the check
            // runs, so it is already in place when checkProgram starts.
            semant.setErrorContext(program.contextInfos());
            // Errors from the check reach the caller as CodegenException; nothing is caught here.
            semant.checkProgram(program, scope);
        }
    }
}

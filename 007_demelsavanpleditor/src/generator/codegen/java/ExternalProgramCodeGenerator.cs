/*
 * Emits the Java body of an external program: a try block that invokes the external function by
 * name, wraps the result with `vf.valueFor` and returns it; a catch block that logs the failure;
 * and a trailing `return InvalidValue.instance();` reached only when the call threw. Argument
 * expressions are written by visiting each parameter, which re-enters `visitProgramParameter`.
 */
#pragma warning disable 1591, 0672, 0109, 0219, 0162

namespace de.melsavan.pleditor.generator.codegen.java
{
    internal class ExternalProgramCodeGenerator : global::de.melsavan.pleditor.generator.codegen.java.ProgramCodeGenerator
    {
        public ExternalProgramCodeGenerator()
        {
        }

        public override void visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram program)
        {
            // Nothing at all is emitted unless the program is external and its external element is
            // a `MetaCustomFunktion`.
            if (program.isExternal() && program.getExternalElement() is global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion)
            {
                global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion fkt = (global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion)(object)program.getExternalElement();

                @out.print((object)"try");
                indentNewLine();
                @out.print((object)"{");
                increaseIndentLevel();
                indentNewLine();

                @out.print((object)"Value ___ext_erg = vf.valueFor((");
                // The cast type is looked up in `Settings.NATIVE_TYPES` using the function's
                // return type as the index, so that value must be a valid index into that table.
                @out.print((object)global::de.melsavan.pleditor.generator.codegen.java.Settings.NATIVE_TYPES[fkt.getRueckgabeTyp()]);
                @out.print((object)new global::java.lang.StringBuffer(")invokeExternalFunction(context, \"").append(fkt.getName()).append("\",new ValueInterface[]{").toString());
                // The array initializer stays empty, giving `new ValueInterface[]{}`, when there
                // are no parameters.
                if (program.numberOfParameters() > 0)
                {
                    this.increaseIndentLevel();
                    this.indentNewLine();
                    for (int i = 0; i < program.numberOfParameters(); ++i)
                    {
                        if (i > 0)
                        {
                            @out.print((object)", ");
                        }
                        // Arguments are comma-separated; for parameters `a` and `b` the output
                        // reads `a.get(context), b.get(context)`.
                        program.parameterAt(i).accept(this);
                    }
                    this.decreaseIndentLevel();
                    this.indentNewLine();
                }
                @out.print((object)"}));");
                leaveCurrentSection();
                indentNewLine();
                @out.print((object)"return ___ext_erg;");
                decreaseIndentLevel();
                indentNewLine();
                @out.print((object)"}");
                indentNewLine();
                @out.print((object)"catch (Exception ex)");
                indentNewLine();
                @out.print((object)"{");
                indentNewLine();
                // The logged message names the program, not the external function's name used in
                // the call.
                @out.print((object)new global::java.lang.StringBuffer("   context.getLogger().error(\"Fehler beim Ansprechen der externen Funktion: ").append(program.name()).append("\",ex);").toString());
                indentNewLine();
                @out.print((object)"}");
                leaveCurrentSection();
                indentNewLine();
                // Follows the catch block, so control reaches it only after an exception has been
                // logged.
                @out.print((object)"return InvalidValue.instance();");
            }
        }

        /// <summary>
        /// Each argument is emitted as the parameter's name followed by `.get(context)`.
        /// </summary>
        public override void visitProgramParameter(global::de.melsavan.pleditor.generator.meta.MetaProgramParameter par)
        {
            @out.print((object)par.name().value());
            @out.print((object)".get(context)");
        }
    }
}

#pragma warning restore 1591, 0672, 0109, 0219, 0162

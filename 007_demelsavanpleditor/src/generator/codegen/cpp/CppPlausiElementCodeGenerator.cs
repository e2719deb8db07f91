/*
 * Produces C++ source text for plausibility checks: functions that build and fill a PlausiProblem
 * at runtime, statements that create problems with fixed texts, and registration calls for field
 * checks. CppPlausiElementCodeGenerator writes through the inherited output and block helpers, and
 * its two builders differ in how texts arrive: as generated expressions or as escaped literals.
 * CppFeatureCodeGenerator walks nested fields while tracking a namespace path and emits one
 * setFieldCheckProc call per leaf field. GenerateFehlertextMethod is called once per check and
 * appends a strcmp branch that returns a ready problem. Both helper classes write through the
 * CppPlausiCodeGenerator they were given, so their output lands in that generator's current stream
 * and indentation.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
internal class CppPlausiElementCodeGenerator : CppCodeGenerator
{
    /// <summary>
    /// Emits a complete C++ function prb_&lt;methodName&gt; that creates the problem for fehlerId,
    /// optionally computes its texts, resolves the reference field and id, and then attaches the
    /// exception and section infos. Of the parameters, referenceTopic, referenceFieldTypes and
    /// fieldType are not read in this body, and the emitted function body is closed by the final
    /// closeBlock.
    /// </summary>
    protected internal virtual void createFehlerMethod(de.melsavan.pleditor.generator.codegen.support.Scope scope, string methodName, string fehlerId, de.melsavan.pleditor.generator.meta.MetaProgram shortDescriptionProgram, de.melsavan.pleditor.generator.meta.MetaProgram longDescriptionProgram, de.melsavan.pleditor.generator.meta.MetaProgram correctionInfoProgram, string referenceTopic, string[] referenceFieldPath, string[] referenceFieldTypes, int[][] referenceFieldIndices, short fieldType)
    {
        // exception defaults to PL_NULL in the generated signature, so callers of prb_ may pass
        // only the context and info type.
        defineMethod("PL_VOID", "prb_" + methodName, "RuntimeContext* context, ProblemInfoType infoType, const PL_STRING exception = PL_NULL");
        openBlock();
        indentNewLine();
        @out.print("PlausiProblem");
        @out.print("* problem = createPlausiProblem(context, \"");
        @out.print(fehlerId);
        @out.print("\");");
        indentNewLine();
        @out.print("problem->setInfoType(infoType);");
        // The try block is emitted only if at least one text program exists; otherwise the
        // function contains no text code at all.
        if (shortDescriptionProgram != null || longDescriptionProgram != null || correctionInfoProgram != null)
        {
            indentNewLine();
            @out.print("try");
            openBlock();
            // The text generator shares this generator's output stream and current indent level,
            // so its expressions appear inline at the right depth.
            CppErrorTextProgramCodeGenerator textGenerator = new CppErrorTextProgramCodeGenerator();
            textGenerator.setOutput(@out);
            textGenerator.setIndentLevel(indentLevel());
            if (shortDescriptionProgram != null)
            {
                indentNewLine();
                // Each text is written into a fixed stack buffer of MAX_PROBLEM_TEXT_LENGTH
                // through ostrstream, and std::ends terminates it; the last element is always set
                // to zero so an overlong text is cut off. The variable names carry a
                // prefix so they do not collide with names used in the generated text expressions.
                @out.print("PL_CHAR __shortDescription[MAX_PROBLEM_TEXT_LENGTH];");
                indentNewLine();
                @out.print("std::ostrstream __shortDescriptionOut(__shortDescription, MAX_PROBLEM_TEXT_LENGTH);");
                indentNewLine();
                @out.print("__shortDescriptionOut << ");
                // The text program is rendered as a single C++ stream expression placed between
                // the << operators, with no trailing newline.
                textGenerator.generate(shortDescriptionProgram, scope, false);
                @out.print(" << std::ends;");
                indentNewLine();
                @out.print("__shortDescription[MAX_PROBLEM_TEXT_LENGTH - 1] = 0;");
                indentNewLine();
                @out.print("problem->setShortDescription(__shortDescription);");
            }
            if (longDescriptionProgram != null)
            {
                indentNewLine();
                @out.print("PL_CHAR __longDescription[MAX_PROBLEM_TEXT_LENGTH];");
                indentNewLine();
                @out.print("std::ostrstream __longDescriptionOut(__longDescription, MAX_PROBLEM_TEXT_LENGTH);");
                indentNewLine();
                @out.print("__longDescriptionOut << ");
                textGenerator.generate(longDescriptionProgram, scope, false);
                @out.print(" << std::ends;");
                indentNewLine();
                @out.print("__longDescription[MAX_PROBLEM_TEXT_LENGTH - 1] = 0;");
                indentNewLine();
                @out.print("problem->setLongDescription(__longDescription);");
            }
            if (correctionInfoProgram != null)
            {
                indentNewLine();
                @out.print("PL_CHAR __correctionInfo[MAX_PROBLEM_TEXT_LENGTH];");
                indentNewLine();
                @out.print("std::ostrstream __correctionInfoOut(__correctionInfo, MAX_PROBLEM_TEXT_LENGTH);");
                indentNewLine();
                @out.print("__correctionInfoOut << ");
                textGenerator.generate(correctionInfoProgram, scope, false);
                @out.print(" << std::ends;");
                indentNewLine();
                @out.print("__correctionInfo[MAX_PROBLEM_TEXT_LENGTH - 1] = 0;");
                indentNewLine();
                @out.print("problem->setCorrectionInfo(__correctionInfo);");
            }
            closeBlock();
            indentNewLine();
            // The empty catch(...) swallows any failure while building texts; the problem keeps
            // whichever texts were set before the failure, and the function continues.
            @out.print("catch (...)");
            openBlock();
            closeBlock();
        }
        // Resolving the reference field indexes referenceFieldIndices by path position, so the
        // array must be non-null and hold an entry (possibly null or empty) for each element of
        // referenceFieldPath.
        bool hasIndices = false;
        if (referenceFieldPath != null && referenceFieldPath.Length > 0)
        {
            for (int i = 0; i < referenceFieldIndices.Length; i++)
            {
                if (referenceFieldIndices[i] != null && referenceFieldIndices[i].Length > 0)
                {
                    hasIndices = true;
                    break;
                }
            }
            // Only indexed access can throw, because getElement is called, so the try wrapper is
            // emitted only when some path element carries indices.
            if (hasIndices)
            {
                indentNewLine();
                @out.print("try");
                openBlock();
            }
            indentNewLine();
            // Builds a pointer chain such as a->b->getElement(context, 2, 2, 0) for path {a, b}
            // with indices {null, {3, 0}}: names are escaped, joined by ->, and each indexed
            // element is followed by getElement with the index count and the indices.
            @out.print("Field* __refField = ");
            for (int i = 0; i < referenceFieldPath.Length; i++)
            {
                if (i > 0)
                {
                    @out.print("->");
                }
                bool elementHasIndices = referenceFieldIndices[i] != null && referenceFieldIndices[i].Length > 0;
                @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(referenceFieldPath[i]));
                if (elementHasIndices)
                {
                    @out.print("->getElement(context, ");
                    @out.print(referenceFieldIndices[i].Length);
                    for (int j = 0; j < referenceFieldIndices[i].Length; j++)
                    {
                        @out.print(", ");
                        int index = referenceFieldIndices[i][j];
                        // Indices are converted from 1-based to 0-based, while zero or negative
                        // values pass through unchanged; for example 3 becomes 2, but 0 stays 0.
                        if (index > 0)
                        {
                            index -= 1;
                        }
                        @out.print(index);
                    }
                    @out.print(")");
                }
            }
            @out.print(";");
            indentNewLine();
            // The id is the reference field's hierarchy string followed by "#" and fehlerId,
            // concatenated with strcat into a buffer of MAX_FIELD_NAME_LENGTH.
            @out.print("PL_CHAR problemId[MAX_FIELD_NAME_LENGTH];");
            indentNewLine();
            @out.print("__refField->getHierarchyAsString(problemId);");
            indentNewLine();
            @out.print("strcat(problemId, \"#");
            @out.print(fehlerId);
            @out.print("\");");
            indentNewLine();
            @out.print("problem->setId(problemId);");
            indentNewLine();
            @out.print("problem->setReferenceField(__refField);");
            // Closes the try and opens a catch for PlausiException that logs the method name and
            // the exception message; the catch block stays open until the end of the fallback
            // below.
            if (hasIndices)
            {
                closeBlock();
                indentNewLine();
                @out.print("catch (PlausiException& ex)");
                openBlock();
                indentNewLine();
                @out.print("context->getLogger()->error() << \"Fehler beim Zugriff auf Indizes im Hauptbezugsfeld von " + methodName + " (\" << ex.getMessage() << \")\";");
            }
        }
        else
        {
            indentNewLine();
            @out.print("problem->setReferenceField(context->getCurrentField());");
        }
        // The current-field id block is written in two cases: with indices it lands inside the
        // still open catch, so a failed index lookup falls back to the current field's id; without
        // a path it is the only id logic. In both cases a null current field yields just "#" plus
        // fehlerId.
        if (hasIndices || referenceFieldPath == null || referenceFieldPath.Length == 0)
        {
            indentNewLine();
            @out.print("if (context->getCurrentField() != PL_NULL)");
            openBlock();
            indentNewLine();
            @out.print("PL_CHAR problemId[MAX_FIELD_NAME_LENGTH];");
            indentNewLine();
            @out.print("context->getCurrentField()->getHierarchyAsString(problemId);");
            indentNewLine();
            @out.print("strcat(problemId, \"#");
            @out.print(fehlerId);
            @out.print("\");");
            indentNewLine();
            @out.print("problem->setId(problemId);");
            closeBlock();
            indentNewLine();
            @out.print("else");
            openBlock();
            indentNewLine();
            @out.print("problem->setId(\"#");
            @out.print(fehlerId);
            @out.print("\");");
            closeBlock();
        }
        // Closes the catch block that was left open at the PlausiException handler.
        if (hasIndices)
        {
            closeBlock();
        }
        indentNewLine();
        @out.print("problem->setException(exception);");
        indentNewLine();
        // The trace line logs the final id after either path has set it.
        @out.print("context->getLogger()->trace() << \"FehlerID angeschrieben: \" << problem->getId();");
        indentNewLine();
        @out.print("context->setSectionInfosToProblem(problem);");
        closeBlock();
    }

    /// <summary>
    /// Emits a sequence of statements, not a function, that declares a local problem from
    /// context-&gt;createProblem with the runtime problem type and weight; the caller must emit
    /// code that uses or returns that variable.
    /// </summary>
    protected internal virtual void createPlausiFehlerErzeugung(string fehlerId, string shortDescription, string longDescription, string correctionInfo, string referenceTopic, short fehlergewicht, short pruefungsart, int[] referenceFieldIndices, short fieldType, string fieldMask, long fieldLength, string fieldValueSpace, string fieldDisplayName)
    {
        int problemType = pruefungsart;
        int weight = fehlergewicht;
        int type = fieldType;
        indentNewLine();
        @out.print("PlausiProblem");
        @out.print("* problem = context->createProblem(");
        @out.print(CppSettings.getRuntimeProblemType((short)problemType));
        @out.print(", ");
        @out.print(weight);
        @out.print(");");
        // With a null fehlerId no setId call is emitted and the problem keeps whatever id
        // createProblem gave it.
        if (fehlerId != null)
        {
            indentNewLine();
            @out.print("problem->setId(\"");
            @out.print(fehlerId);
            @out.print("\");");
        }
        indentNewLine();
        // The three texts are escaped string literals fixed at generation time, unlike
        // createFehlerMethod, which computes texts at runtime.
        @out.print("problem->setShortDescription(\"");
        @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(shortDescription));
        @out.print("\");");
        indentNewLine();
        @out.print("problem->setLongDescription(\"");
        @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(longDescription));
        @out.print("\");");
        indentNewLine();
        @out.print("problem->setCorrectionInfo(\"");
        @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(correctionInfo));
        @out.print("\");");
        indentNewLine();
        @out.print("problem->setReferenceTopic(\"");
        @out.print(referenceTopic);
        @out.print("\");");
        // Uses the same conversion as the reference path: indices {1, 4} emit
        // setReferenceFieldIndices(2, 0, 3).
        if (referenceFieldIndices != null && referenceFieldIndices.Length > 0)
        {
            indentNewLine();
            @out.print("problem->setReferenceFieldIndices(");
            @out.print(referenceFieldIndices.Length);
            for (int i = 0; i < referenceFieldIndices.Length; i++)
            {
                @out.print(", ");
                int index = referenceFieldIndices[i];
                if (index > 0)
                {
                    index -= 1;
                }
                @out.print(index);
            }
            @out.print(");");
        }
        // The field attributes are optional; each setter is emitted only for a positive number or
        // a non-empty string, so callers pass 0 or null to leave them out.
        if (type > 0)
        {
            indentNewLine();
            @out.print("problem->setFieldType(");
            @out.print(CppSettings.getRuntimeFieldType(type));
            @out.print(");");
        }
        if (fieldDisplayName != null && fieldDisplayName.Length > 0)
        {
            indentNewLine();
            @out.print("problem->setFieldDisplayName(\"");
            @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(fieldDisplayName));
            @out.print("\");");
        }
        if (fieldMask != null && fieldMask.Length > 0)
        {
            indentNewLine();
            @out.print("problem->setFieldMask(\"");
            @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(fieldMask));
            @out.print("\");");
        }
        if (fieldLength > 0L)
        {
            indentNewLine();
            @out.print("problem->setFieldLength(");
            @out.print(fieldLength);
            @out.print(");");
        }
        if (fieldValueSpace != null && fieldValueSpace.Length > 0)
        {
            indentNewLine();
            @out.print("problem->setFieldValueSpace(\"");
            @out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedStringValue(fieldValueSpace));
            @out.print("\");");
        }
    }

    protected internal virtual string getTbClass(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
    {
        // The prefix is added before escaping, so the escaped result is based on the whole name
        // "TB_" + name.
        return de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName("TB_" + themenbereich.getName());
    }

    public CppPlausiElementCodeGenerator() { }
}

/// <summary>
/// Traverser that emits one setFieldCheckProc registration per leaf field, named by the dotted
/// namespace path of the enclosing fields.
/// </summary>
internal class CppFeatureCodeGenerator : de.melsavan.pleditor.generator.codegen.support.Traverser
{
    internal readonly de.melsavan.pleditor.generator.codegen.cpp.CppPlausiCodeGenerator outer;

    /// <summary>
    /// Holds the current field path; every enter must be matched by a leave, or sibling fields
    /// would inherit a wrong prefix.
    /// </summary>
    private de.melsavan.pleditor.generator.codegen.support.NamespaceHelper helper;

    internal CppFeatureCodeGenerator(de.melsavan.pleditor.generator.codegen.cpp.CppPlausiCodeGenerator generator)
    {
        outer = generator;
        helper = new de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
    }

    /// <summary>
    /// A field whose class is a Themenbereich is descended into, with its name pushed onto the
    /// path; any other field is treated as a custom feature and registered under the current path
    /// with its check procedure prg_&lt;escaped spec name&gt;.
    /// </summary>
    public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
    {
        helper.enterSubNamespace(feld.getName());
        if (feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
        {
            // Recursion happens through accept, so nested fields are visited again with this
            // visitor while the outer field's name is still on the path.
            feld.getKlasse().accept(this);
        }
        else
        {
            // The cast assumes every non-Themenbereich class is a MetaCustomMerkmal; any other
            // type raises InvalidCastException here.
            de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal = (de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)(object)feld.getKlasse();
            CppPlausiCodeGenerator.accessIndentNewLine(outer);
            CppPlausiCodeGenerator.accessOut(outer).print("setFieldCheckProc(\"");
            CppPlausiCodeGenerator.accessOut(outer).print(helper.prettyNamespace());
            CppPlausiCodeGenerator.accessOut(outer).print("\", ");
            CppPlausiCodeGenerator.accessOut(outer).print("prg_");
            CppPlausiCodeGenerator.accessOut(outer).print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(merkmal.getMetaSpezifikation().name()));
            CppPlausiCodeGenerator.accessOut(outer).print(");");
        }
        // Popping after both branches keeps the path balanced for the next sibling field.
        helper.leaveSubNamespace();
    }
}

/// <summary>
/// Check callback that appends one branch per check to a lookup function, matching the check key
/// and returning a problem built with fixed texts.
/// </summary>
internal class GenerateFehlertextMethod : global::java.lang.Object, global::de.melsavan.pleditor.generator.codegen.support.PruefungIterator.CodeBlock
{
    internal readonly de.melsavan.pleditor.generator.codegen.cpp.CppPlausiCodeGenerator outer;

    /// <summary>
    /// Keys seen so far by this instance, used to report a key that is defined more than once.
    /// </summary>
    private global::java.util.HashSet definierteSchluessel;

    internal GenerateFehlertextMethod(de.melsavan.pleditor.generator.codegen.cpp.CppPlausiCodeGenerator generator)
    {
        outer = generator;
        definierteSchluessel = new global::java.util.HashSet();
    }

    public virtual void doForPruefung(de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung, de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich themenbereich)
    {
        // The error context is set first, so a duplicate-key error below is reported against the
        // check's Themenbereich.
        outer.setErrorContext(new de.melsavan.pleditor.generator.common.ElementMessageContext(de.melsavan.pleditor.generator.common.ElementMessageContext.TYPE_THEMENBEREICH, themenbereich.getId(), themenbereich.getName()));
        // A duplicate is reported but its branch is still emitted; at runtime the first matching
        // branch returns, so a later branch with the same key is never reached.
        if (definierteSchluessel.contains(pruefung.getPruefschluessel()))
        {
            CppPlausiCodeGenerator.accessError(outer, pruefung, "Der Pruefschluessel " + pruefung.getPruefschluessel() + " wird in dieser Plausibilisierung bereits verwendet");
        }
        else
        {
            definierteSchluessel.add(pruefung.getPruefschluessel());
        }
        CppPlausiCodeGenerator.accessIndentNewLine(outer);
        // Compares the check key with a variable named key in the surrounding generated code;
        // every branch returns, so the branches form a chain of exits.
        CppPlausiCodeGenerator.accessOut(outer).print("if (strcmp(\"");
        CppPlausiCodeGenerator.accessOut(outer).print(pruefung.getPruefschluessel());
        CppPlausiCodeGenerator.accessOut(outer).print("\", key) == 0)");
        outer.openBlock();
        // Passes 0 and null for field type and all field attributes, so
        // createPlausiFehlerErzeugung emits none of their setters.
        outer.createPlausiFehlerErzeugung(pruefung.getPruefschluessel(), CppPlausiCodeGenerator.accessTextResource(outer).getFehlertextKurz(pruefung), CppPlausiCodeGenerator.accessTextResource(outer).getFehlertextLang(pruefung), CppPlausiCodeGenerator.accessTextResource(outer).getKorrekturhinweis(pruefung), pruefung.getThemenbereich().getName(), pruefung.getFehlergewicht(), pruefung.getPruefungsart(), pruefung.hauptbezugsfeldIndex(), 0, null, 0L, null, null);
        CppPlausiCodeGenerator.accessIndentNewLine(outer);
        // Returns the local problem declared by createPlausiFehlerErzeugung, which is in scope
        // inside this block.
        CppPlausiCodeGenerator.accessOut(outer).print("return problem;");
        outer.closeBlock();
    }
}
}

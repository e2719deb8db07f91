/*
 * Swing action that reformats the editor's text with the PL PrettyPrinter. Condition, range and
 * sequence editors hold only a fragment, so the fragment is first wrapped in a fixed prefix and
 * suffix to make a complete program. The result is parsed into a MetaProgram and printed with the
 * configured indentation. The same number of characters is then cut from both ends again. The
 * output replaces the pane's text and the editor's formatted flag is set. Any exception ends the
 * action and clears that flag.
 */
namespace de.melsavan.pleditor.ui.editor
{
    using global::java.lang;
    using global::System;

    [global::IKVM.Attributes.SourceFile("PLCodeEditor.java")]
    [global::System.Serializable]
    internal class PrettyPrinterAction : global::javax.swing.AbstractAction
    {
        private const long serialVersionUID = 1L;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        internal global::de.melsavan.pleditor.ui.editor.PLCodeEditor editor;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 143, 231, 162, 38 })]
        internal PrettyPrinterAction(global::de.melsavan.pleditor.ui.editor.PLCodeEditor owner, string name, global::javax.swing.Icon icon)
            : base(name, icon)
        {
            editor = owner;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
            161, 191, 113, 144, 197, 191, 7, 118, 130, 127, 
            1, 130, 127, 1, 130, 162, 103, 145, 108, 103, 
            133, 131, 133, 13, 236, 69, 103, 142, 139, 191, 
            7, 115, 130, 124, 130, 223, 6, 114, 204, 147, 
            159, 8, 98, 225, 72, 140
         })]
        public override void actionPerformed(global::java.awt.@event.ActionEvent e)
        {
            try
            {
                string text;
                // Null or whitespace-only text ends the action at once, and the formatted flag is
                // left untouched.
                if (!(((text = global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).getText()) != null && (global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(text)) != 0))))
                    return;
                string code;
                // Wrapping examples: range text 1, 2 becomes RUECKGABE 1 IN {1, 2}, and sequence
                // text x becomes GIB x AUS. Every other editor type is parsed as it stands.
                switch (global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessEditorType(editor))
                {
                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.CONDITION_EDITOR:
                        code = (new global::java.lang.StringBuffer()).append("RUECKGABE ").append(text).toString();
                        break;

                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.RANGE_EDITOR:
                        code = (new global::java.lang.StringBuffer()).append("RUECKGABE 1 IN {").append(text).append("}").toString();
                        break;

                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.SEQUENCE_EDITOR:
                        code = (new global::java.lang.StringBuffer()).append("GIB ").append(text).append(" AUS").toString();
                        break;

                    default:
                        code = text;
                        break;
                }
                // The printer below is given both this parsed program and the wrapped source text.
                global::de.melsavan.pleditor.generator.meta.MetaProgram program = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(code);
                // The caret offset is saved now because setText further down replaces the whole
                // content.
                int caretPosition = global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).getCaretPosition();
                int indentSpaces = global::de.melsavan.pleditor.ui.settings.SettingsProvider.getInstance().getIndentSpaces();
                global::java.lang.StringBuffer indent = new global::java.lang.StringBuffer();
                // A negative setting falls back to three spaces. Zero is kept and gives no
                // indentation, and 4 gives an indent string of four spaces.
                if (indentSpaces < 0)
                    indentSpaces = 3;
                for (int k = 0; k < indentSpaces; k++)
                    indent.append(" ");
                global::de.melsavan.pleditor.generator.codegen.pl.PrettyPrinter printer = new global::de.melsavan.pleditor.generator.codegen.pl.PrettyPrinter();
                printer.setIndentSpace(indent.toString());
                string formatted = printer.generate(program, code);
                // The wrapper is removed by position, not by search. The condition case drops the
                // first 10 characters. The range case drops the first 16 and the last one. The
                // sequence case drops 4 at each end. This relies on the printer output still
                // starting and ending with the wrapper text exactly as it was added. The default
                // case keeps the output unchanged.
                switch (global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessEditorType(editor))
                {
                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.CONDITION_EDITOR:
                        formatted = global::java.lang.String.instancehelper_substring(formatted, global::java.lang.String.instancehelper_length("RUECKGABE "));
                        break;

                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.RANGE_EDITOR:
                        formatted = global::java.lang.String.instancehelper_substring(formatted, global::java.lang.String.instancehelper_length("RUECKGABE 1 IN {"), global::java.lang.String.instancehelper_length(formatted) - 1);
                        break;

                    case global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig.SEQUENCE_EDITOR:
                        formatted = global::java.lang.String.instancehelper_substring(formatted, global::java.lang.String.instancehelper_length("GIB "), global::java.lang.String.instancehelper_length(formatted) - global::java.lang.String.instancehelper_length(" AUS"));
                        break;
                }
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).setText(formatted);
                // The formatted flag is set only after the new text is in the pane.
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessSetFormated(editor, true);
                // The saved caret is restored only when the caret now sits after it. Example: with
                // 50 saved and the caret at 80, it moves back to 50; with the caret at 30, it
                // stays at 30.
                if (global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).getCaretPosition() <= caretPosition)
                    return;
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).setCaretPosition(caretPosition);
            }
            catch (global::System.Exception ex)
            {
                global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused);
                // A failure anywhere in the steps above clears the formatted flag, and the pane
                // keeps whatever text it held at that moment.
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessSetFormated(editor, false);
            }
        }

        [global::IKVM.Attributes.HideFromJava]
        protected PrettyPrinterAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

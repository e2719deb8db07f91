/*
 * Swing action that selects the whole program element under the caret. It parses the editor's full
 * text into a MetaProgram and asks the editor for the element at the caret offset. It then turns
 * that element's start and end line and column into character offsets, selects that range in the
 * text pane and moves focus there. If no element is found, nothing changes. Any exception from
 * parsing or lookup is caught and dropped, leaving the selection as it was.
 */
namespace de.melsavan.pleditor.ui.editor
{
    using global::java.lang;
    using global::javax.swing.text;
    using global::System;

    [global::IKVM.Attributes.SourceFile("PLCodeEditor.java")]
    [global::System.Serializable]
    internal class MarkBlockAction : global::javax.swing.AbstractAction
    {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        internal global::de.melsavan.pleditor.ui.editor.PLCodeEditor editor;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 143, 231, 162, 201 })]
        internal MarkBlockAction(global::de.melsavan.pleditor.ui.editor.PLCodeEditor owner, string name, global::javax.swing.Icon icon)
            : base(name, icon)
        {
            editor = owner;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 
            162, 94, 108, 103, 113, 103, 111, 132, 116, 116, 
            127, 7, 159, 6, 98, 193
         })]
        public override void actionPerformed(global::java.awt.@event.ActionEvent e)
        {
            try
            {
                string text = editor.getText();
                // The whole text is reparsed on every invocation; nothing is cached between calls.
                global::de.melsavan.pleditor.generator.meta.MetaProgram program = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(text);
                global::javax.swing.text.Caret caret = global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).getCaret();
                int dot = caret.getDot();
                // dot is the caret position, not the selection anchor, so with an existing
                // selection the element is chosen by where the caret ends.
                global::de.melsavan.pleditor.generator.meta.MetaElement element = editor.getElementAtPos(program, dot);
                if (!(element != null))
                    return;
                // Line numbers are turned into line-start offsets and the columns are added to
                // them. The start column is reduced by one, the end column is not. Example: start
                // line at offset 40 with startColumn 3, end line at offset 60 with endColumn 5
                // gives select(42, 65).
                int startOffset = editor.getLineStartOffset(element.startLine());
                int endOffset = editor.getLineStartOffset(element.endLine());
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).select(startOffset + element.startColumn() - 1, endOffset + element.endColumn());
                // grabFocus puts keyboard focus in the text pane, so the next key press acts on
                // the selected block.
                global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).grabFocus();
            }
            catch (global::System.Exception ex)
            {
                // The mapped exception is not rethrown, so the action just ends without a
                // selection change.
                global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused);
            }
        }

        [global::IKVM.Attributes.HideFromJava]
        protected MarkBlockAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

/*
 * Swing action that shows the editor's text in a FullScreanDialog and then copies the dialog's
 * text back into the editor. It first finds the top-level window holding the editor, so the dialog
 * can be owned by that JFrame or JDialog. It then builds a fresh PLCodeEditorConfig from the
 * editor's own toolbar and expandable flags. The current text, editability, scope provider and
 * title go to showFullScrean. A new dialog is created on every invocation and released right after
 * its result has been copied back.
 */
namespace de.melsavan.pleditor.ui.editor
{
    using global::java.lang;
    using global::System;

    [global::IKVM.Attributes.SourceFile("PLCodeEditor.java")]
    [global::System.Serializable]
    internal class FullScreenAction : global::javax.swing.AbstractAction
    {
        private const long serialVersionUID = -4469768533392266615L;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        internal global::de.melsavan.pleditor.ui.editor.PLCodeEditor editor;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 143, 231, 162, 162 })]
        internal FullScreenAction(global::de.melsavan.pleditor.ui.editor.PLCodeEditor owner, string name, global::javax.swing.Icon icon)
            : base(name, icon)
        {
            editor = owner;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 59, 140, 136, 113, 98, 136, 113, 162, 166, 102, 113, 103, 145, 127, 25, 108, 102, 104 })]
        public override void actionPerformed(global::java.awt.@event.ActionEvent e)
        {
            // getWindowAncestor returns null when the editor is not inside a window, and null
            // matches neither type check, so the ownerless constructor is used.
            global::java.awt.Window window = global::javax.swing.SwingUtilities.getWindowAncestor(editor);
            global::de.melsavan.pleditor.ui.editor.FullScreanDialog dialog;
            // The JFrame and JDialog cases pass the window as the dialog's owner. Any other Window
            // subclass also falls through to the ownerless dialog.
            if (window is global::javax.swing.JFrame)
            {
                dialog = new global::de.melsavan.pleditor.ui.editor.FullScreanDialog((global::javax.swing.JFrame)window);
            }
            else if (window is global::javax.swing.JDialog)
            {
                dialog = new global::de.melsavan.pleditor.ui.editor.FullScreanDialog((global::javax.swing.JDialog)window);
            }
            else
            {
                dialog = new global::de.melsavan.pleditor.ui.editor.FullScreanDialog();
            }
            // A new config is built on each call. Toolbar and expandable follow the editor, while
            // the status bar is switched on unconditionally for the full-screen view.
            global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig config = new global::de.melsavan.pleditor.ui.editor.PLCodeEditorConfig();
            config.setEnableToolBar(global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessEnableToolBar(editor));
            config.setEnableStatusBar(true);
            config.setExpandable(global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessExpandable(editor));
            // The steps after this call assume it returns only once the dialog has closed. accessSetTextFrom
            // then reads the result from the dialog before dispose and destroy release it.
            dialog.showFullScrean(config, editor.isEditable(), global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessTextPane(editor).getText(), global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessScopeProvider(editor), global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessFullScreenTitle(editor));
            global::de.melsavan.pleditor.ui.editor.PLCodeEditor.accessSetTextFrom(editor, dialog);
            // The dialog is released only after its text has been read back, so it is never reused
            // by a later invocation.
            dialog.dispose();
            dialog.destroy();
        }

        /// <summary>
        /// Constructor for .NET serialization; it only delegates to the base class.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected FullScreenAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

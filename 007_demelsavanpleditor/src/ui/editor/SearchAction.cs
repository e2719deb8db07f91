/*
 * Swing action that opens a SearchDialog for the editor. It looks up the editor's top-level window
 * in the same way as the full-screen action. When that window is a JFrame or JDialog it becomes
 * the dialog's owner; otherwise the dialog is built without an owner. The editor itself is handed
 * to the dialog in every case. Each invocation creates a new dialog, makes it visible and keeps no
 * reference to it.
 */
namespace de.melsavan.pleditor.ui.editor
{
    using global::System;

    [global::IKVM.Attributes.SourceFile("PLCodeEditor.java")]
    [global::System.Serializable]
    internal class SearchAction : global::javax.swing.AbstractAction
    {
        private const long serialVersionUID = 1L;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        internal global::de.melsavan.pleditor.ui.editor.PLCodeEditor editor;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 143, 231, 162, 129 })]
        internal SearchAction(global::de.melsavan.pleditor.ui.editor.PLCodeEditor owner, string name, global::javax.swing.Icon icon)
            : base(name, icon)
        {
            editor = owner;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 24, 140, 136, 119, 98, 136, 119, 162, 177, 105 })]
        public override void actionPerformed(global::java.awt.@event.ActionEvent e)
        {
            // Null when the editor has no window ancestor, which matches neither type check and
            // leads to the ownerless constructor.
            global::java.awt.Window window = global::javax.swing.SwingUtilities.getWindowAncestor(editor);
            global::de.melsavan.pleditor.ui.search.SearchDialog dialog;
            if (window is global::javax.swing.JFrame)
            {
                dialog = new global::de.melsavan.pleditor.ui.search.SearchDialog((global::javax.swing.JFrame)window, editor);
            }
            else if (window is global::javax.swing.JDialog)
            {
                dialog = new global::de.melsavan.pleditor.ui.search.SearchDialog((global::javax.swing.JDialog)window, editor);
            }
            else
            {
                dialog = new global::de.melsavan.pleditor.ui.search.SearchDialog(editor);
            }
            // The dialog is held only in this local, so this action cannot reach it again after
            // showing it.
            dialog.setVisible(true);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected SearchAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

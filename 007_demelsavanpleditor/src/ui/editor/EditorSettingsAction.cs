/*
 * A Swing action that opens the settings dialog for a PLCodeEditor and reloads that editor's color
 * profile, but only when the dialog reports a change.
 */
namespace de.melsavan.pleditor.ui.editor {
    using IKVM.Attributes;
    [SourceFileAttribute("PLCodeEditor.java")]
    [System.Serializable()]
    internal class EditorSettingsAction : javax.swing.AbstractAction {
        private const long serialVersionUID = 4302564793589370844L;
        [ModifiersAttribute(Modifiers.Final)]
        internal PLCodeEditor editor;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTableAttribute(new byte[] { 159, 143, 231, 162, 15 })]
        internal EditorSettingsAction(PLCodeEditor editor, string name, javax.swing.Icon icon) : base (name, icon) {
            // The editor is kept so that each invocation can build a dialog bound to it.
            this.editor = editor;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTableAttribute(new byte[] { 161, 166, 113, 135, 136, 141 })]
        public override void actionPerformed(java.awt.@event.ActionEvent e) {
            // A new dialog is created on every invocation, so no dialog state carries over between
            // uses.
            de.melsavan.pleditor.ui.settings.EditorSetting dialog = new de.melsavan.pleditor.ui.settings.EditorSetting(editor);
            dialog.setVisible(true);
            // This check runs after setVisible returns, so it sees only changes made by then.
            if (dialog.isSettingChanged()) {
                editor.loadColorProfile();
            }
        }
        [HideFromJava()]
        protected EditorSettingsAction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
    }
}

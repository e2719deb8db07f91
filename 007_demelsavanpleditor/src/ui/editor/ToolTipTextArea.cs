/*
 * Text area for the tooltip window that ignores requests to scroll a rectangle into view.
 */
namespace de.melsavan.pleditor.ui.editor
{
    #pragma warning disable 1591

    [global::System.Serializable]
    internal class ToolTipTextArea : javax.swing.JTextArea 
    {
        internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow toolTipWindow;

        internal ToolTipTextArea(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window) : base()
        {
            this.toolTipWindow = window;
        }

        /// <summary>
        /// The empty body turns every scroll-to-visible request, such as those Swing issues on
        /// caret moves, into a no-op.
        /// </summary>
        public override void  scrollRectToVisible(global::java.awt.Rectangle rectangle) 
        {
        }
    }
}

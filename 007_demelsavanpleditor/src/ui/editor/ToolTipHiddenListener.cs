/*
 * Closes the associated tooltip window whenever the component this listener watches is hidden.
 */
namespace de.melsavan.pleditor.ui.editor
{
    #pragma warning disable 1591

    internal class ToolTipHiddenListener : java.awt.@event.ComponentAdapter 
    {
        internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow toolTipWindow;

        internal ToolTipHiddenListener(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window) : base()
        {
            this.toolTipWindow = window;
        }

        public override void  componentHidden(java.awt.@event.ComponentEvent componentEvent) 
        {
            this.toolTipWindow.close();
        }
    }
}

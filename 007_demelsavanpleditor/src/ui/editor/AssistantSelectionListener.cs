/*
 * Keeps the symbol tooltip in step with the code assistant's current selection. When the setting
 * is on, it shows the selected element's symbol descriptor beside the assistant window, or closes
 * the tooltip if there is nothing to show. When the setting is off, a selection change neither
 * shows nor closes the tooltip.
 */
namespace de.melsavan.pleditor.ui.editor
{
    #pragma warning disable 1591

    internal class AssistantSelectionListener : global::java.lang.Object, global::javax.swing.@event.ChangeListener, global::java.util.EventListener 
    {
        internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow toolTipWindow;
        private global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow assistantWindow;

        internal AssistantSelectionListener(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window, global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow assistant) : base()
        {
            this.toolTipWindow = window;
            this.assistantWindow = assistant;
        }

        public virtual void  stateChanged(global::javax.swing.@event.ChangeEvent changeEvent) 
        {
            if (global::de.melsavan.pleditor.ui.settings.SettingsProvider.getInstance().isSymbolTooltipEnable())
            {
                global::de.melsavan.pleditor.generator.codeassist.SyntaxElement element = this.assistantWindow.getSelectedSyntaxElement();
                // Showing requires a selected element, a descriptor, and a description or
                // specification that CodeToolTipWindow.isNotEmpty accepts. Any other case falls
                // through to closing.
                if (element != null && element.getSymbolDescriptor() != null
                    && (global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow.isNotEmpty(this.toolTipWindow, element.getSymbolDescriptor().getDescription())
                        || global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow.isNotEmpty(this.toolTipWindow, element.getSymbolDescriptor().getSpecification())))
                {
                    global::java.awt.Rectangle bounds = assistantWindow.getBounds();
                    // The tooltip sits against the assistant window's right edge and shares its
                    // top and height. For bounds x=100, width=200, y=50, it opens at x=300, y=50.
                    global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow.showDescriptor(this.toolTipWindow, bounds.x + bounds.width, bounds.y, global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow.getPrefWidth(), bounds.height, element.getSymbolDescriptor());
                }
                else
                {
                    this.toolTipWindow.close();
                }
            }
        }
    }
}

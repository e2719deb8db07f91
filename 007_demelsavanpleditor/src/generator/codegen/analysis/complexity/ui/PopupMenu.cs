/*
 * Builds a Swing popup menu from optional actions that are assigned through setters, and toggles
 * those actions on or off for the selected complexity node. An action left null is left out of the
 * menu, and its enable setter then does nothing. The menu is built once, on the first
 * getJPopupMenu call, and then cached. Actions must therefore be assigned before that call,
 * because later assignments do not change the built menu. Enabling still works after the menu is
 * built, since Swing menu items follow their Action's enabled state.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using global::javax.swing;
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
    [ModifiersAttribute(Modifiers.Super, true)]
    internal class PopupMenu : global::java.lang.Object
    {
        private Action actionLoadFrequency;

        private Action actionSaveFrequency;

        private Action actionResetFrequency;

        private Action actionOpenElement;

        private Action actionExpand;

        private Action actionDetails;

        private JPopupMenu jPopupMenu;

        /// <summary>
        /// Decides whether the open-element action is enabled; with the default initiator it always
        /// stays disabled.
        /// </summary>
        private ComplexityEditorInitiator complexityEditorInitiator;

        [LineNumberTable(new byte[] { 106, 139, 136, 188, 136, 188, 136, 188, 136, 139, 188, 136, 188, 136, 188 })]
[MethodImpl(MethodImplOptions.NoInlining)]
private JPopupMenu createPopupMenu()
        {
            // Items are added in a fixed order: expand, details, open element, then the frequency
            // group of reset, load and save.
            jPopupMenu = new JPopupMenu();
            if (actionExpand != null)
                jPopupMenu.add(new JMenuItem(actionExpand));
            if (actionDetails != null)
                jPopupMenu.add(new JMenuItem(actionDetails));
            if (actionOpenElement != null)
                jPopupMenu.add(new JMenuItem(actionOpenElement));
            if (actionResetFrequency != null)
            {
                // The separator is tied to the reset action, so if reset is null, load and save
                // follow open element with no divider.
                jPopupMenu.addSeparator();
                jPopupMenu.add(new JMenuItem(actionResetFrequency));
            }
            if (actionLoadFrequency != null)
                jPopupMenu.add(new JMenuItem(actionLoadFrequency));
            if (actionSaveFrequency != null)
                jPopupMenu.add(new JMenuItem(actionSaveFrequency));
            return jPopupMenu;
        }

        [LineNumberTable(new byte[] { 159, 176, 232, 54, 103, 103, 103, 103, 103, 231, 71, 103 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public PopupMenu(ComplexityEditorInitiator initiator)
        {
            // Every action starts as null, so an action that is never set is left out of the menu.
            actionLoadFrequency = null;
            actionSaveFrequency = null;
            actionResetFrequency = null;
            actionOpenElement = null;
            actionExpand = null;
            actionDetails = null;
            complexityEditorInitiator = initiator;
        }

        [LineNumberTable(new byte[] { 159, 183, 136, 172 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual JPopupMenu getJPopupMenu()
        {
            // Lazy build; later calls return the same instance even if actions were set in
            // between.
            if (jPopupMenu == null)
                jPopupMenu = createPopupMenu();
            return jPopupMenu;
        }

public virtual void setActionDetails(Action action)
        {
            actionDetails = action;
        }

public virtual void setActionExpand(Action action)
        {
            actionExpand = action;
        }

public virtual void setActionLoadFrequency(Action action)
        {
            actionLoadFrequency = action;
        }

public virtual void setActionOpenElement(Action action)
        {
            actionOpenElement = action;
        }

public virtual void setActionResetFrequency(Action action)
        {
            actionResetFrequency = action;
        }

public virtual void setActionSaveFrequency(Action action)
        {
            actionSaveFrequency = action;
        }

        [LineNumberTable(new byte[] { 31, 136, 130, 131, 103, 131, 208, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForDetails(ComplexityNode complexityNode)
        {
            // With no details action there is nothing to toggle.
            if (actionDetails == null)
                return ;
            int flag = 0;
            if (complexityNode != null)
            {
                // Details depend on the program-level node found for the selection, not on the
                // selection itself. They are enabled only when that node exists and carries an
                // element. A null selection, or a lookup that returns null, leaves the action
                // disabled.
                ComplexityNode programComplexityNodeFor = ComplexityEditor.findProgramComplexityNodeFor(complexityNode);
                if (programComplexityNodeFor != null)
                    flag = programComplexityNodeFor == null || programComplexityNodeFor.getElement() == null ? 0 : 1;
            }
            actionDetails.setEnabled(flag != 0);
        }

        [LineNumberTable(new byte[] { 159, 117, 66, 136, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForExpand(bool enabled)
        {
            // Same pattern as the other boolean setters: the flag is applied only if the action
            // exists, otherwise the call is a no-op.
            int num = enabled ? 1 : 0;
            if (actionExpand == null)
                return ;
            actionExpand.setEnabled(num != 0);
        }

        [LineNumberTable(new byte[] { 159, 115, 66, 136, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForLoadFrequency(bool enabled)
        {
            int num = enabled ? 1 : 0;
            if (actionLoadFrequency == null)
                return ;
            actionLoadFrequency.setEnabled(num != 0);
        }

        [LineNumberTable(new byte[] { 66, 136, 130, 99, 104, 104, 147, 162, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForOpenElement(ComplexityNode complexityNode)
        {
            if (actionOpenElement == null)
                return ;
            int flag = 0;
            // The checks short-circuit in order, so canOpenElement is called only with a non-null
            // initiator and element. Any failed check disables the action.
            if (complexityNode != null && complexityEditorInitiator != null && complexityNode.getElement() != null && complexityEditorInitiator.canOpenElement(complexityNode.getElement()))
                flag = 1;
            actionOpenElement.setEnabled(flag != 0);
        }

        [LineNumberTable(new byte[] { 159, 109, 130, 136, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForResetFrequency(bool enabled)
        {
            int num = enabled ? 1 : 0;
            if (actionResetFrequency == null)
                return ;
            actionResetFrequency.setEnabled(num != 0);
        }

        [LineNumberTable(new byte[] { 159, 107, 130, 136, 142 })]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void setEnabledForSaveFrequency(bool enabled)
        {
            int num = enabled ? 1 : 0;
            if (actionSaveFrequency == null)
                return ;
            actionSaveFrequency.setEnabled(num != 0);
        }
    }
}

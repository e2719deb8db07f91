/*
 * Holds the diff tree panel's settings: two flags, both false by default, and a dialog title that
 * starts as "Einstellungen".
 */
using j = global::java.lang;
using de.melsavan.pleditor.generator.codegen.diff;

namespace de.melsavan.pleditor.generator.codegen.diff
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class DiffUITreePanelOptions : global::java.lang.Object
    {
        private const string VIEW_DIALOG_TITLE = "Einstellungen";

        private bool hideNoError;

        private bool nameSorting;

        private string dialogTitle;

        [global::System.Runtime.CompilerServices.MethodImpl(
             global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining
             )]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {159,
        190, 232, 47, 231, 69, 231, 70, 235, 73})]
        public DiffUITreePanelOptions()
        {
            hideNoError = false;
            nameSorting = false;
            // The default title is the same literal as the VIEW_DIALOG_TITLE constant.
            dialogTitle = "Einstellungen";
        }

        public virtual bool isHideNoError()
        {
            return hideNoError;
        }

        public virtual void setHideNoError(bool value)
        {
            // Converting through an int and back stores exactly the value passed in.
            int c = value ? 1 : 0;
            hideNoError = c != 0;
        }

        public virtual bool isNameSorting()
        {
            return nameSorting;
        }

        public virtual void setNameSorting(bool value)
        {
            int c = value ? 1 : 0;
            nameSorting = c != 0;
        }

        public virtual string getDialogTitle()
        {
            return dialogTitle;
        }

        public virtual void setDialogTitle(string value)
        {
            // Any string is accepted, including null.
            dialogTitle = value;
        }
    }
}

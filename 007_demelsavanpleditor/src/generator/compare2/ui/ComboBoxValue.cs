using System.Runtime.CompilerServices;
using java.lang;
using String = System.String;

namespace de.melsavan.pleditor.generator.compare2.ui
{
    /// <summary>
    /// interne Klasse, die für die Combobox benutzt wird, um die Anzeige und den wert voneinander separat zu speichern
    /// </summary>
    internal class ComboBoxValue : java.lang.Object
    {
        /// <summary>
        /// Held apart from the label, so the value the form stores never depends on the displayed
        /// text.
        /// </summary>
        private object value;
        private String label;

        public virtual String getLabel()
        {
            return label;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboBoxValue( object value, String label )
        {
            this.value = value;
            this.label = label;
        }

        public virtual object getValue()
        {
            return value;
        }

        /// <summary>
        /// Swing combo boxes show toString(), so the label is displayed while getValue() keeps the
        /// stored value.
        /// </summary>
        public override String toString()
        {
            return label;
        }
    }
}

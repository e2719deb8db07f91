/*
 * Ties a tree selection model to a TreeTable. The constructor hands the model's inherited list
 * selection model to the table, so the tree and the table share one selection.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.swing;
using javax.swing.tree;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace de.melsavan.pleditor.ui.structureditor
{
    [SourceFile("TreeTable.java")]
    [Serializable]
    internal class TreeTableSelectionModel : DefaultTreeSelectionModel
    {
        [Modifiers(Modifiers.Final)]
        internal TreeTable treeTable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 143, 231, 160, 88, 168
        })]
        internal TreeTableSelectionModel(TreeTable table)
        {
            treeTable = table;
            // Because the table uses listSelectionModel directly, row selection in the table and
            // tree selection stay in step without copying.
            table.setSelectionModel(listSelectionModel);
        }

        [HideFromJava]
        protected TreeTableSelectionModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

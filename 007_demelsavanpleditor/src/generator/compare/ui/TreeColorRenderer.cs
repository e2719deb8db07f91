/*
 * Renders rows of a Swing tree of ComparedNode values, choosing one of three static icons by the
 * node's element type and tinting unselected rows with colors supplied by the CompareEditor given
 * at construction. The static constructor loads the icons through GetRendererClass, which resolves
 * the class object once using the caller ID from GetCallerId. Each render call stores the current
 * node in a field, so one renderer instance serves the rows one after another.
 */
using System;

namespace de.melsavan.pleditor.generator.compare.ui
{
    [Serializable]
    internal class TreeColorRenderer : javax.swing.tree.DefaultTreeCellRenderer
    {
        private static javax.swing.Icon TOPIC_ICON;
        private static javax.swing.Icon TOPICFIELD_ICON;
        private static javax.swing.Icon FEATURE_ICON;
        private const long serialVersionUID = 1L;
        private ComparedNode node;
        private CompareEditor compareEditor;
        private static java.lang.Class rendererClass;
        private static ikvm.@internal.CallerID callerId;

        /// <summary>
        /// Runs once before first use, and each icon is loaded from a classpath resource resolved
        /// against this class.
        /// </summary>
        static TreeColorRenderer()
        {
            TOPIC_ICON = new javax.swing.ImageIcon(GetRendererClass().getResource("/de/melsavan/pleditor/generator/images/themenbereich.gif"));
            TOPICFIELD_ICON = new javax.swing.ImageIcon(GetRendererClass().getResource("/de/melsavan/pleditor/generator/images/subthemenbereich.gif"));
            FEATURE_ICON = new javax.swing.ImageIcon(GetRendererClass().getResource("/de/melsavan/pleditor/generator/images/tbfeld.gif"));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TreeColorRenderer(CompareEditor editor)
        {
            compareEditor = editor;
        }

        protected TreeColorRenderer(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        private static java.lang.Class GetRendererClass()
        {
            // The class object is looked up at most once and then cached, and a missing class is
            // rethrown as NoClassDefFoundError.
            if (rendererClass == null)
            {
                try
                {
                    rendererClass = java.lang.Class.forName("de.melsavan.pleditor.generator.compare.ui.TreeColorRenderer", GetCallerId());
                }
                catch (java.lang.ClassNotFoundException e)
                {
                    throw new java.lang.NoClassDefFoundError(e.getMessage());
                }
            }
            return rendererClass;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override java.awt.Component getTreeCellRendererComponent(javax.swing.JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus)
        {
            // The base call sets the text and selection colors first. The icon and background
            // below override it for ComparedNode values, while other values keep the base
            // rendering.
            java.awt.Component component = base.getTreeCellRendererComponent(tree, value, selected, expanded, leaf, row, hasFocus);
            if (value is ComparedNode)
            {
                node = (ComparedNode)value;
                // An element that is not a MetaThemenbereich is cast to MetaTBFeld. Such a field
                // whose class is a MetaThemenbereich gets the second icon, and any other field
                // gets the third.
                if (node.getElement() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
                {
                    this.setIcon(TOPIC_ICON);
                }
                else if (((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)node.getElement()).getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
                {
                    this.setIcon(TOPICFIELD_ICON);
                }
                else
                {
                    this.setIcon(FEATURE_ICON);
                }
                java.awt.Color background = null;
                // Selected rows keep the base selection look. For unselected rows a change wins
                // over differing values, so a node that is both changed and different gets the
                // changes color.
                if (!selected)
                {
                    if (node.isChanged())
                    {
                        background = compareEditor.getColorForChanges();
                    }
                    else if (node.hasDifferentValues())
                    {
                        background = compareEditor.getColorForDifferences();
                    }
                }
                // The same renderer draws every row, so opacity is reset to false when no tint
                // applies, or the previous row's background would show through.
                if (background != null)
                {
                    this.setBackground(background);
                    this.setOpaque(true);
                }
                else
                {
                    this.setOpaque(false);
                }
            }
            return component;
        }

        internal static ikvm.@internal.CallerID GetCallerId()
        {
            // The caller ID is created once and shared by all instances, and GetRendererClass
            // passes it to Class.forName.
            if (callerId == null)
            {
                callerId = new TreeColorRenderer.RendererCallerId();
            }
            return callerId;
        }

        private sealed class RendererCallerId : ikvm.@internal.CallerID
        {
            internal RendererCallerId()
            {
            }
        }
    }
}

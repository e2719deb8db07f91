/*
 * Picks the icon for each tree node from what the node holds. A static constructor loads six GIF
 * icons once from classpath resources, resolving the renderer's Class through a cached field and a
 * lazily built caller id. getTreeCellRendererComponent then lets the base renderer set up text and
 * colors, and swaps in one of those icons for each Node value.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using de.melsavan.pleditor;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.ui.structureditor.data;
using java.awt;
using java.lang;
using java.util;
using javax.swing;
using javax.swing.table;
using javax.swing.tree;

namespace de.melsavan.pleditor.ui.structureditor
{
    /// <summary>
    /// Subclass of the Swing tree renderer that keeps the base label behaviour and changes only the
    /// icon.
    /// </summary>
    [Modifiers(Modifiers.Super, true)]
    [Serializable]
    internal class TreeColorRenderer : DefaultTreeCellRenderer
    {
        /// <summary>
        /// The icons are shared by every renderer instance and are set once in the static
        /// constructor, so rendering never reads image files.
        /// </summary>
        private static Icon TOPIC_ICON;

        private static Icon TOPICFIELD_ICON;

        private static Icon FEATURE_ICON;

        private static Icon PLVAR_ICON;

        private static Icon LOKALVAR_ICON;

        private static Icon INITWERT_ICON;

        private const long serialVersionUID = 1L;

        /// <summary>
        /// Cache for the Class used to look up the icon resources; the static constructor fills it
        /// on the first lookup.
        /// </summary>
        internal static Class rendererClass;

        [SpecialName]
        private static CallerID callerId;

        /// <summary>
        /// Loads the icons in a fixed order. Each block reuses rendererClass once it is set, so
        /// Class.forName runs only in the first block.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 131, 101, 101, 127, 42, 10, 170, 101, 127,
            46, 10, 170, 127, 56, 42, 138, 127, 56, 42,
            138, 127, 56, 42, 138, 127, 56, 42, 138
        })]
        static TreeColorRenderer()
        {
            Class resourceClass;
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    // A missing class becomes NoClassDefFoundError with the original message, so
                    // type initialization fails instead of leaving the icons unset.
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            // The leading slash makes getResource resolve the path from the classpath root, not
            // relative to this class's package.
            TOPIC_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/themenbereich.gif")));
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            TOPICFIELD_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/subthemenbereich.gif")));
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            FEATURE_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/tbfeld.gif")));
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            PLVAR_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/plvar.gif")));
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            LOKALVAR_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/lokalvar.gif")));
            if ((resourceClass = rendererClass) == null)
            {
                try
                {
                    resourceClass = Class.forName(("de.melsavan.pleditor.ui.structureditor.TreeColorRenderer"), GetCallerId());
                }
                catch (ClassNotFoundException e)
                {
                    throw new NoClassDefFoundError(e.getMessage());
                }
                rendererClass = resourceClass;
            }
            INITWERT_ICON = new ImageIcon(resourceClass.getResource(("/de/melsavan/pleditor/generator/images/initwert.gif")));
        }

        [LineNumberTable(new byte[] { 16, 136 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeColorRenderer()
            : base()
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 124, 107, 112, 139, 104, 137, 107, 101, 151,
            107, 101, 151, 107, 98, 151, 107, 98, 105, 152,
            107, 162, 171
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Component getTreeCellRendererComponent(JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus)
        {
            // The base call must come first. It sets text, colors and a default icon on this
            // renderer and returns it, so the setIcon calls below change the returned component.
            Component component = base.getTreeCellRendererComponent(tree, value, selected, expanded, leaf, row, hasFocus);
            // Values that are not Node keep the default icon from the base renderer.
            if (value is Node)
            {
                Node node = (Node)value;
                // The local-variable flag is tested before the element type, so a local variable
                // shows LOKALVAR_ICON whatever its element is.
                if (node.isLocalVar())
                {
                    this.setIcon(LOKALVAR_ICON);
                }
                else if (node.getElement() != null && node.getElement() is MetaThemenbereich)
                {
                    this.setIcon(TOPIC_ICON);
                }
                else if (node.getElement() != null && node.getElement() is MetaCustomVariable)
                {
                    this.setIcon(PLVAR_ICON);
                }
                else if (node.getElement() != null && node.getElement() is MetaCustomInitwert)
                {
                    this.setIcon(INITWERT_ICON);
                }
                else if (node.getElement() != null && ((MetaTBFeld)node.getElement()).getKlasse() is MetaThemenbereich)
                {
                    // Reached only when the element is none of the three types tested above. The
                    // element is read as MetaTBFeld, and the result of its getKlasse picks between
                    // the topic-field icon and the feature icon.
                    this.setIcon(TOPICFIELD_ICON);
                }
                else
                {
                    // Also used when the node has no element, because every earlier element test
                    // needs a non-null element.
                    this.setIcon(FEATURE_ICON);
                }
            }

            return component;
        }

        /// <summary>
        /// Lazily creates one RendererCallerId and returns that same instance on later calls. The
        /// static constructor passes it to each Class.forName call.
        /// </summary>
        internal static CallerID GetCallerId()
        {
            if (callerId == null)
            {
                TreeColorRenderer.callerId = new TreeColorRenderer.RendererCallerId();
            }

            return TreeColorRenderer.callerId;
        }

        /// <summary>
        /// .NET serialization constructor that only forwards to the base renderer. The static icons
        /// are not part of the serialized state.
        /// </summary>
        [HideFromJava]
        protected TreeColorRenderer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Empty CallerID subclass whose instance serves only to identify this renderer to
        /// Class.forName.
        /// </summary>
        private sealed class RendererCallerId : CallerID
        {
            internal RendererCallerId()
            {
            }
        }
    }
}

/*
 * Orders diff UI tree nodes by the context string of the diff result node each one wraps, ignoring
 * case. Because a context holds the whole path, siblings under the same parent are ordered by
 * their last segment, and nodes under different parents are ordered by their parent paths first.
 * The remaining methods pass the chaining and reversing operations to the default implementations
 * of java.util.Comparator, with this comparator as the primary order.
 */
using j = global::java.lang;
using u = global::java.util;
using de.melsavan.pleditor.generator.codegen.diff;

namespace de.melsavan.pleditor.generator.codegen.diff
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class ElementNameComparator : global::java.lang.Object, global::java.util.Comparator
    {
        [global::System.Runtime.CompilerServices.MethodImpl(
             global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining
             )]
        [global::IKVM.Attributes.LineNumberTable(27)]
        public ElementNameComparator()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(
             global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining
             )]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {159,
        175, 130, 103, 135, 108, 140, 137})]
        public virtual int compare(object first, object second)
        {
            // Both arguments must be DiffUITreeNode instances; any other type throws
            // ClassCastException at these casts.
            DiffUITreeNode firstNode = (DiffUITreeNode)first;
            DiffUITreeNode secondNode = (DiffUITreeNode)second;

            string firstContext = firstNode.getDiffResultTreeNode().getContext();
            string secondContext = secondNode.getDiffResultTreeNode().getContext();

            // Compares the whole context paths without regard to case, so "R___PKT___alpha" sorts
            // before "R___PKT___Beta" even though uppercase letters precede lowercase ones in
            // plain code-point order.
            int compResult = global::java.lang.String.instancehelper_compareToIgnoreCase(firstContext, secondContext);

            return compResult;
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparing(
            global::java.util.Comparator other)
        {
            // The returned comparator uses this order first and falls back to other only when two
            // contexts compare equal ignoring case.
            return global::java.util.Comparator.__DefaultMethods.thenComparing(
            this, other);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator reversed()
        {
            // Reverses the order, so contexts sort from Z to A, still ignoring case.
            return global::java.util.Comparator.__DefaultMethods.reversed(
            this);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparing(
            global::java.util.function.Function keyExtractor, global::java.util.Comparator keyComparator)
        {
            // On ties, the comparator returned here compares keys taken from each node by
            // keyExtractor, using keyComparator.
            return global::java.util.Comparator.__DefaultMethods.thenComparing(
            this, keyExtractor, keyComparator);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparing(
            global::java.util.function.Function keyExtractor)
        {
            // On ties, it compares keys taken by keyExtractor in their natural order.
            return global::java.util.Comparator.__DefaultMethods.thenComparing(
            this, keyExtractor);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparingInt(
            global::java.util.function.ToIntFunction keyExtractor)
        {
            return global::java.util.Comparator.__DefaultMethods.thenComparingInt(
            this, keyExtractor);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparingLong(
            global::java.util.function.ToLongFunction keyExtractor)
        {
            return global::java.util.Comparator.__DefaultMethods.thenComparingLong(
            this, keyExtractor);
        }

        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StackWalk
        | global::IKVM.Attributes.HideFromJavaFlags.StackTrace
        | global::IKVM.Attributes.HideFromJavaFlags.Code)]
        public virtual global::java.util.Comparator thenComparingDouble(
            global::java.util.function.ToDoubleFunction keyExtractor)
        {
            return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(
            this, keyExtractor);
        }

        [global::IKVM.Attributes.HideFromJava]
        bool global::java.util.Comparator.equals(object other)
        {
            // Equality is object identity, so two separate ElementNameComparator instances are
            // never equal, even though they sort in the same way.
            return global::java.lang.Object.instancehelper_equals(
            this, other);
        }
    }
}

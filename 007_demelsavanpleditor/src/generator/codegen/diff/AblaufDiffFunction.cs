/*
 * Diffs two MetaCustomAblauf elements for DiffElement.DiffFunctionPointer. It throws
 * NullPointerException when either argument is null and IllegalArgumentException when their
 * runtime classes differ, then casts both and delegates to EdtDiffFacade.diffElement with the
 * config.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal class AblaufDiffFunction : Object, DiffElement.DiffFunctionPointer
	{
		internal AblaufDiffFunction() : base()
		{
		}

		public virtual global::java.util.List diff(de.melsavan.pleditor.generator.meta.MetaElement m1, de.melsavan.pleditor.generator.meta.MetaElement m2, DiffConfig diffConfig)
		{
			bool flag = m1 == null || m2 == null;
			if (flag)
			{
				throw new NullPointerException();
			}
			// Exact runtime class equality is required, so a subclass paired with its base class
			// is rejected.
			bool flag2 = Object.instancehelper_getClass(m1) != Object.instancehelper_getClass(m2);
			if (flag2)
			{
				throw new IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return EdtDiffFacade.diffElement((de.melsavan.pleditor.generator.meta.MetaCustomAblauf)m1, (de.melsavan.pleditor.generator.meta.MetaCustomAblauf)m2, diffConfig);
		}
	}
}

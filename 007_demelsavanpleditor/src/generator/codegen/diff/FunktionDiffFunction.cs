/*
 * Diffs two MetaCustomFunktion elements behind the DiffElement.DiffFunctionPointer interface. It
 * rejects null arguments with NullPointerException and unequal runtime classes with
 * IllegalArgumentException, then casts both and returns the list from EdtDiffFacade.diffElement.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal class FunktionDiffFunction : Object, DiffElement.DiffFunctionPointer
	{
		internal FunktionDiffFunction() : base()
		{
		}

		public virtual global::java.util.List diff(de.melsavan.pleditor.generator.meta.MetaElement m1, de.melsavan.pleditor.generator.meta.MetaElement m2, DiffConfig diffConfig)
		{
			bool flag = m1 == null || m2 == null;
			if (flag)
			{
				throw new NullPointerException();
			}
			// Runtime classes are compared exactly, so a subclass paired with its base class fails
			// here.
			bool flag2 = Object.instancehelper_getClass(m1) != Object.instancehelper_getClass(m2);
			if (flag2)
			{
				throw new IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return EdtDiffFacade.diffElement((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)m1, (de.melsavan.pleditor.generator.meta.MetaCustomFunktion)m2, diffConfig);
		}
	}
}

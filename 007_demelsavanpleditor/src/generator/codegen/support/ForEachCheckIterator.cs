/*
 * Runs a caller-supplied block on each for-each check node that the traversal visits. eachCheck
 * stores the block and starts the walk from the meta element, and visitForEachCheck passes each
 * check node to that block.
 */
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using java = global::java;
using javax = global::javax;
using de.melsavan.pleditor.generator.meta;
namespace de.melsavan.pleditor.generator.codegen.support
{
    #pragma warning disable 1591

	internal class ForEachCheckIterator : Traverser
	{
		private de.melsavan.pleditor.generator.meta.MetaElement metaElement;

		internal interface CodeBlock
		{
			void doForCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck arg0);
		}


		private ForEachCheckIterator.CodeBlock myCode;

		/// <summary>
		/// Set once from the class's assertion status; when true, every null check below is
		/// skipped.
		/// </summary>
		internal static bool assertionsDisabled;

		static ForEachCheckIterator()
		{
			global::java.lang.Class type = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ForEachCheckIterator).TypeHandle);
			assertionsDisabled = !type.desiredAssertionStatus();
		}

		public ForEachCheckIterator(de.melsavan.pleditor.generator.meta.MetaElement arg0)
		{
			this.metaElement = arg0;
		}

		public virtual void eachCheck(ForEachCheckIterator.CodeBlock arg0)
		{
			if (!assertionsDisabled && metaElement == null)
			{
				throw new global::java.lang.AssertionError();
			}
			if (!assertionsDisabled && arg0 == null)
			{
				throw new global::java.lang.AssertionError();
			}
			// Stored before accept so visitForEachCheck can reach it during the traversal; it
			// stays set afterwards.
			this.myCode = arg0;
			this.metaElement.accept(this);
		}

		public override void visitForEachCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck arg0)
		{
			if (!assertionsDisabled && arg0 == null)
			{
				throw new global::java.lang.AssertionError();
			}
			// Fails when this visit runs without eachCheck having set the block first.
			if (!assertionsDisabled && this.myCode == null)
			{
				throw new global::java.lang.AssertionError();
			}
			this.myCode.doForCheck(arg0);
		}
	}
}

/*
 * Searches an Auspraegung tree for the leaf whose Fachschluessel equals the given one and appends
 * that leaf's Kurztext to the caller's buffer. Nodes with child Auspraegungen are only descended
 * into, so only leaves are compared. On the first match it throws ComparedNode.BreakException
 * carrying the stored ComparedNode, which ends the traversal at once. The caller must catch that
 * exception and then read the buffer, which stays unchanged if no leaf matched.
 */
using global::System;

using global::de.melsavan.pleditor.generator.codegen.support;
using global::de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.compare
{
	internal class KurztextLookupTraverser : global::de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal KurztextLookupTraverser(global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode, string fachschluessel, global::java.lang.StringBuffer result)
		{
			this.comparedNode = comparedNode;
			this.fachschluessel = fachschluessel;
			this.result = result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitPLAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung auspraegung)
		{
			if (auspraegung.sizeOfAuspraegungen() > 0)
			{
				this.visitElements(auspraegung.getAuspraegungen());
			}
			else if (global::java.lang.String.instancehelper_equals(auspraegung.getFachschluessel(), this.fachschluessel))
			{
				this.result.append(auspraegung.getKurztext());
				global::de.melsavan.pleditor.generator.compare.ComparedNode node = this.comparedNode;
				throw new ComparedNode.BreakException(node, null);
			}
		}

		internal ComparedNode comparedNode;

		private string fachschluessel;

		private global::java.lang.StringBuffer result;
	}
}

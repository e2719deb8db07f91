/*
 * Walks a tree of MetaPLAuspraegung nodes to find the leaf MetaCustomAuspraegung whose plain
 * classification code equals the given code. On the first match it appends that leaf's name to the
 * caller's buffer and throws BreakException to end the whole walk, so the caller must catch it.
 * Nodes with children are never compared themselves; only their descendants are. A leaf of any
 * other type raises IllegalArgumentException.
 */
using System;
using System.Collections.Generic;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using List = java.util.List;
using BreakException = de.melsavan.pleditor.generator.compare2.ComparedNode.BreakException;
using de.melsavan.pleditor.generator.codegen;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.runtime.plausi;
using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.meta;
using SatzInterface = de.melsavan.pleditor.generator.runtime.plausi.SatzInterface;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.compare2
{
	[InnerClass(null, 0)]
	[SourceFile("ComparedNode.java")]
	internal class ClassificationNameFinder : Traverser
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string classificationKode;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private StringBuffer nameBuffer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				159, 143, 238, 163, 129
			})]
		internal ClassificationNameFinder(string classificationKode, StringBuffer nameBuffer)
		{
			this.classificationKode = classificationKode;
			this.nameBuffer = nameBuffer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				163, 21, 137, 108, 98, 136, 152, 114, 236, 71,
				144
			})]
		public override void visitPLAuspraegung(MetaPLAuspraegung auspraegung)
		{
			// A node with children hands them to visitElements rather than being compared itself.
			if (auspraegung.sizeOfAuspraegungen() > 0)
			{
				this.visitElements(auspraegung.getAuspraegungen());
			}
			else if (auspraegung is MetaCustomAuspraegung)
			{
				if (java.lang.String.instancehelper_equals(((MetaCustomAuspraegung) auspraegung).getPlainClassificationKode(), classificationKode))
				{
					this.nameBuffer.append(auspraegung.getName());
					// Aborts the traversal after the first match, so at most one name is appended
					// per walk.
					throw new BreakException(null);
				}
			}
			else
			{
				// Leaves must be custom characteristics, otherwise there is no classification code
				// to compare.
				throw new IllegalArgumentException("Ausprägung muss MetaCustomAuspraegung sein!");
			}
		}
	}
}

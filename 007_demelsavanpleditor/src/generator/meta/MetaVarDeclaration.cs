/*
 * Models a variable declaration in the meta model as a Vector of identifiers, offering iteration,
 * a count and indexed access over it, and dispatches to visitors through accept.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.util;

using Modifiers = IKVM.Attributes.Modifiers;


namespace de.melsavan.pleditor.generator.meta
{
	[ModifiersAttribute(Modifiers.Synchronized, true)]
	internal class MetaVarDeclaration : MetaStatement
	{
		/// <summary>
		/// Holds the caller's Vector itself, so later changes to it show through all three
		/// accessors.
		/// </summary>
		private Vector identifierList;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(68)]
		public virtual Iterator identifiers()
		{
			return this.identifierList.iterator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {4, 232, 50, 231, 80, 103})]
		public MetaVarDeclaration(Vector identifierList)
		{
			this.identifierList = identifierList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(77)]
		public virtual int numberOfIdentifiers()
		{
			return this.identifierList.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(93)]
		public virtual MetaIdentifier identifierAt(int index)
		{
			// Every element must be a MetaIdentifier for this cast, and an index outside 0 to size
			// minus 1 makes elementAt throw.
			return (MetaIdentifier) this.identifierList.elementAt(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {53, 105})]
		public override void accept(MetaElementVisitor visitor)
		{
			visitor.visitVarDeclaration(this);
		}

		public override string toString()
		{
			return "variable declaration";
		}
	}
}

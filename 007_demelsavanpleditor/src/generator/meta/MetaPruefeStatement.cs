/*
 * Models a pruefe call, which can appear as its own statement or inside an expression as a factor.
 * The standalone flag tells the two apart; it is false by default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaPruefeStatement : MetaCallStatement, MetaCanBeFactor
	{
		private bool stand;
		
		public virtual bool isStandalone()
		{
			return this.stand;
		}
		
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitPruefeStatement(this);
		}
		
		public MetaPruefeStatement(MetaFunctionIdentifier id):base(id)
		{
			this.stand = false;
		}
		
		public virtual void delegateAcceptOnFactor(MetaElementVisitor mev)
		{
			accept(mev);
		}
		
		public virtual void setIsStandalone(bool stand)
		{
			// The detour through an int leaves the stored flag equal to the argument.
			int isStand = (stand == true) ? 1 : 0;
			this.stand = isStand != 0;
		}
		
		public override System.String toString()
		{
			return "pruefe";
		}
	}
}

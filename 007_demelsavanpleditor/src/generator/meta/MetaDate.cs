/*
 * Represents a date value in the meta tree: a required specification element and an optional
 * format string, with source locations for the left parenthesis and the format. It can act as a
 * factor or as a right value, and both roles dispatch to visitDate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaDate : MetaValueAccess, MetaAssignable, MetaCanBeFactor
	{
		public virtual MetaElement specification()
		{
			return this.dateSpecification;
		}
		
		public virtual System.String format()
		{
			return this.dateFormat;
		}
		
		public virtual MetaKeywordLocation getLeftParenLocation()
		{
			return this.leftParenLocation;
		}
		
		public virtual MetaKeywordLocation getFormatLocation()
		{
			return this.formatLocation;
		}
		
		private System.String dateFormat;
		
		private MetaElement dateSpecification;
		
		/// <summary>
		/// The keyword locations are set only through their setters and stay null until then.
		/// </summary>
		private MetaKeywordLocation leftParenLocation;
		
		private MetaKeywordLocation formatLocation;
		
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitDate(this);
		}
		
		/// <summary>
		/// With no format given, format() returns null and toString prints just "date".
		/// </summary>
		public MetaDate(MetaElement spec):base()
		{
			this.dateFormat = null;
			this.dateSpecification = null;
			this.dateSpecification = spec;
		}
		
		public MetaDate(MetaElement spec, System.String format):base()
		{
			this.dateFormat = null;
			this.dateSpecification = null;
			this.dateSpecification = spec;
			this.dateFormat = format;
		}
		
		/// <summary>
		/// Both delegate methods forward to accept, so a visitor gets visitDate whatever role the
		/// date plays.
		/// </summary>
		public virtual void delegateAcceptOnRightValue(MetaElementVisitor mev)
		{
			accept(mev);
		}
		
		public override void delegateAcceptOnFactor(MetaElementVisitor mev)
		{
			accept(mev);
		}
		
		/// <summary>
		/// With format "dd.MM.yyyy" this yields "date (dd.MM.yyyy)".
		/// </summary>
		public override System.String toString()
		{
			System.String s = "date";
			if (this.format() != null)
			{
				s = new System.Text.StringBuilder().Append(s).Append(" (").Append(this.format()).Append(")").ToString();
			}
			return s;
		}
		
		public virtual void setLeftParenLocation(MetaKeywordLocation val)
		{
			leftParenLocation = val;
		}
		
		public virtual void setFormatLocation(MetaKeywordLocation val)
		{
			formatLocation = val;
		}
	}
}

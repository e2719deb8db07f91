/*
 * Extends the generated Auspraegung node with a parent value, a group and a code program, and
 * renders the value's place in its parent chain as a dotted path. Both path methods collect the
 * chain from this value up to the root on a stack. They then pop it root first after a '#' and the
 * group name. The group must be set and every parent must itself be a MetaCustomAuspraegung before
 * a path is requested.
 */
using System;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Custom-Knoten Klasse fuer Auspraegung
	/// 
	/// </summary>
	internal class MetaCustomAuspraegung:MetaPLAuspraegung
	{
		public const System.String CLASSIFICATION_CHAR = "#";

		public virtual System.String getPlainClassificationKode()
		{
			// Strips one pair of enclosing single quotes, so "'A1'" becomes "A1". A lone "'", an
			// unquoted code or null is returned unchanged.
			System.String kode = getFachschluessel();
			if (kode != null && java.lang.String.instancehelper_length(kode) > 1 && java.lang.String.instancehelper_startsWith(kode, "'") && java.lang.String.instancehelper_endsWith(kode, "'"))
			{
				kode = java.lang.String.instancehelper_substring(kode, 1, (java.lang.String.instancehelper_length(kode) - 1));
			}
			return kode;
		}
		public virtual MetaProgram getKodeSpezifikation()
		{
			return kodeSpezifikation;
		}
		
		public virtual System.String getHierachicalCode()
		{
			java.util.Stack hierarchy = classificationHierachy();
			
			java.lang.StringBuffer buffer = new java.lang.StringBuffer(CLASSIFICATION_CHAR);
			buffer.append(getGroup().getName());
			// The stack always holds at least this value, so the dot after the group name is
			// always written. With group G, a root with code 1 and this value with code 2, the
			// result is #G.1.2.
			if (!hierarchy.empty())
				buffer.append(".");
			while (!hierarchy.empty())
			{
				buffer.append(((MetaCustomAuspraegung) hierarchy.pop()).getKode());
				if (!hierarchy.empty())
					buffer.append(".");
			}
			return buffer.toString();
		}
		
		
		public virtual System.String getHierachicalValue()
		{
			java.util.Stack hierarchy = classificationHierachy();
			java.lang.StringBuffer buffer = new java.lang.StringBuffer(CLASSIFICATION_CHAR);
			buffer.append(getGroup().getName());
			if (!hierarchy.empty())
				buffer.append(".");
			while (!hierarchy.empty())
			{
				// Each name is wrapped in single quotes, which gives #G.'Root'.'Child' for a
				// two-level chain.
				buffer.append("'");
				buffer.append(((MetaCustomAuspraegung) hierarchy.pop()).getName());
				buffer.append("'");
				if (!hierarchy.empty())
					buffer.append(".");
			}
			return buffer.toString();
		}
		
		public virtual bool hasParent()
		{
			if (getParent() != null)
				return true;
			return false;
		}
		
		public virtual MetaAuspraegung getParent()
		{
			return parent;
		}
		
		public virtual MetaAuspraegungsgruppe getGroup()
		{
			return group;
		}
		
		private java.util.Stack classificationHierachy()
		{
			// This value goes in first and the root last, so popping yields the root first. The
			// walk stops only when a value has no parent, so the parent chain must not loop.
			java.util.Stack stack = new java.util.Stack();
			stack.push(this);
			MetaCustomAuspraegung current = this;
			while (current.hasParent())
			{
				current = (MetaCustomAuspraegung) current.getParent();
				stack.push(current);
			}
			return stack;
		}
		
		private MetaAuspraegung parent;
		
		private MetaAuspraegungsgruppe group;
		
		private MetaProgram kodeSpezifikation;
		
		public MetaCustomAuspraegung():base()
		{
			parent = null;
			group = null;
			kodeSpezifikation = null;
		}
		
		public virtual void  setParent(MetaAuspraegung auspraegung)
		{
			parent = auspraegung;
		}

		public virtual void  setGroup(MetaAuspraegungsgruppe gruppe)
		{
			group = gruppe;
		}

		public virtual void  setKodeSpezifikation(MetaProgram program)
		{
			kodeSpezifikation = program;
		}
	}
}

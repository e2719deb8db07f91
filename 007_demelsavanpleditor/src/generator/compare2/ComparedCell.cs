/*
 * Wraps one record and reads a single field from it, keeping the raw string and a display text.
 * When a classification group is supplied, the display text is looked up through
 * ComparedNode.getClassificationText instead of repeating the raw value. Until readValue runs,
 * both values are null.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using SatzInterface = de.melsavan.pleditor.generator.runtime.plausi.SatzInterface;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.compare2
{
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	
	internal class ComparedCell : java.lang.Object
	{
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static ComparedCell EMPTY_CELL;

		private SatzInterface satz;
		/// <summary>
		/// Raw field value; null when reading failed.
		/// </summary>
		private string value;
		/// <summary>
		/// Text shown to the user; equals value unless a classification group was given.
		/// </summary>
		private string valueDisplay;

		[LineNumberTable(new byte[]
			{
				4, 136, 103
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ComparedCell(SatzInterface satz)
		{
			this.satz = satz;
		}

		[LineNumberTable(34)]
		static ComparedCell()
		{
			EMPTY_CELL = new ComparedCell(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		public virtual bool hasValue()
		{
			// Both null and the empty string count as having no value.
			if (value != null && java.lang.String.instancehelper_length(value) > 0)
			{
				return true;
			}

			return false;
		}

		public virtual string getValue()
		{
			return value;
		}

		public virtual string getDisplayValue()
		{
			return valueDisplay;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				48, 162, 127, 5, 98, 129, 130, 103, 140, 131,
				146
			})]
		public virtual void readValue(FeldDeskriptorImpl feldDescriptor, MetaAuspraegungsgruppe klassifik)
		{
			string text;
			try
			{
				// Any exception while reading yields a null value, so an unreadable field looks
				// the same as an empty one.
				text = feldDescriptor.getValueFrom(satz, true).asString();
			}
			catch (System.Exception)
			{
				text = null;
			}
			value = text;
			valueDisplay = value;
			if (klassifik != null)
			{
				// Only the display text is translated; value keeps the raw code.
				valueDisplay = ComparedNode.getClassificationText(klassifik, value);
			}
		}
	}
}

/*
 * Range node made of other ranges; since it is itself a MetaRange, series can nest. It records
 * whether its keyword was present and where its braces sit, and visitors reach it through
 * visitRangeSeries.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	using Vector = java.util.Vector;
	using ListIterator = java.util.ListIterator;
	using Iterator = java.util.Iterator;
	
	internal class MetaRangeSeries:MetaRange
	{
		virtual public Iterator ranges()
		{
			return rangeList.iterator();
		}
		virtual public int numberOfRanges()
		{
			return rangeList.size();
		}
		virtual public MetaRange rangeAt(int index)
		{
			// Each element is cast to MetaRange, and an index outside the vector throws.
			return (MetaRange) rangeList.elementAt(index);
		}
		virtual public bool isKeywordPresent()
		{
			return keywordPresent;
		}
		virtual public MetaKeywordLocation getBracePosition()
		{
			return bracePosition;
		}
		
		/// <summary>
		/// Keeps the caller's vector itself, so later changes show through ranges, numberOfRanges
		/// and rangeAt. The keyword flag starts false and the brace position null.
		/// </summary>
		public MetaRangeSeries(Vector series):base()
		{
			rangeList = null;
			keywordPresent = false;
			rangeList = series;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitRangeSeries(this);
		}
		override public System.String toString()
		{
			return "range_series";
		}
		virtual public void  setKeywordPresent(bool present)
		{
			bool value = present ? true : false;
			keywordPresent = value;
		}
		virtual public void  setBracesPosition(MetaKeywordLocation location)
		{
			bracePosition = location;
		}
		
		private Vector rangeList;
		
		private bool keywordPresent;
		
		private MetaKeywordLocation bracePosition;
	}
}

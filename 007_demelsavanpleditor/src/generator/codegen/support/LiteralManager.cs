/*
 * Assigns generated names to number and string literal values and remembers them, optionally
 * spreading the values over segments of limited size. defineLiteral asks the nested visitor for a
 * fresh name, adds the value to the current list and records the value-to-name mapping, which
 * literalFor and literalDefinedFor read later. Values go into the default list first. With
 * segmentation on, each time the current list is full a new segment opens, its prefix comes from
 * the SegmentPrefixGiver, and that prefix is prepended to the names of the values in it.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.support
{
	internal class LiteralManager : global::java.lang.Object
	{
		/// <summary>
		/// Produces the next literal name for the visited value; numbers and strings have separate
		/// counters starting at 1 per manager, giving __NUM_LIT_1, __NUM_LIT_2 and __STR_LIT_1.
		/// </summary>
		internal class LiteralNameCreator : global::de.melsavan.pleditor.generator.meta.AbstractElementVisitor
		{
			private const string NUMBER_PREFIX = "__NUM_LIT_";
			private const string STRING_PREFIX = "__STR_LIT_";
			private int numberCount;
			private int stringCount;
			/// <summary>
			/// Holds the result of the most recent visit; createNameFor reads it right after
			/// accept, and only these two visit methods set it.
			/// </summary>
			public string name;
			internal global::de.melsavan.pleditor.generator.codegen.support.LiteralManager manager;
			
			internal LiteralNameCreator(global::de.melsavan.pleditor.generator.codegen.support.LiteralManager manager)
				: base()
			{
				this.manager = manager;
				this.numberCount = 0;
				this.stringCount = 0;
				this.name = null;
			}
			
			public override void visitNumber(global::de.melsavan.pleditor.generator.meta.MetaNumber number)
			{
				this.numberCount++;
				this.name = new global::java.lang.StringBuffer(NUMBER_PREFIX).append(global::java.lang.Integer.toString(this.numberCount)).toString();
			}
			
			public override void visitString(global::de.melsavan.pleditor.generator.meta.MetaString text)
			{
				this.stringCount++;
				this.name = new global::java.lang.StringBuffer(STRING_PREFIX).append(global::java.lang.Integer.toString(this.stringCount)).toString();
			}
		}
		
		internal interface SegmentPrefixGiver
		{
			/// <summary>
			/// Called once each time a new segment is opened.
			/// </summary>
			string getNextSegmentPrefix();
		}
		
		/// <summary>
		/// Maps each defined value to its name; lookups rely on the values' equals and hashCode.
		/// </summary>
		private global::java.util.HashMap literals;
		private global::java.util.Vector defaultValues;
		private LiteralNameCreator lmc;
		private bool segmentLiterals;
		private int maxLiteralsInSegment;
		private SegmentPrefixGiver spg;
		/// <summary>
		/// Segments and segmentPrefixes are parallel lists: the prefix at index n belongs to
		/// segment n, and neither includes the default list.
		/// </summary>
		private global::java.util.Vector segments;
		private global::java.util.Vector segmentPrefixes;
		
		public virtual bool literalDefinedFor(global::de.melsavan.pleditor.generator.meta.MetaValue value)
		{
			return this.literals.containsKey(value);
		}
		
		/// <summary>
		/// Each call draws a new name even for a value that is already defined, and then replaces
		/// its mapping and adds the value a second time, so callers check literalDefinedFor first.
		/// </summary>
		public virtual string defineLiteral(global::de.melsavan.pleditor.generator.meta.MetaValue value)
		{
			string name = this.createNameFor(value);
			global::java.util.Vector vector = this.getCurrentValues();
			if (this.segmentLiterals)
			{
				// Example with a maximum of 2: the first two numbers stay in the default list as
				// __NUM_LIT_1 and __NUM_LIT_2; the third opens segment 0 and is named with that
				// segment's prefix followed by __NUM_LIT_3, since the counters keep running across
				// segments.
				if (vector.size() == this.maxLiteralsInSegment)
				{
					vector = new global::java.util.Vector();
					this.segments.add(vector);
					this.segmentPrefixes.add(this.spg.getNextSegmentPrefix());
				}
				// Values in the default list keep unprefixed names.
				if (vector != this.defaultValues)
				{
					name = new global::java.lang.StringBuffer().append(this.segmentPrefixes.lastElement()).append(name).toString();
				}
			}
			vector.add(value);
			this.literals.put(value, name);
			return name;
		}
		
		public virtual string literalFor(global::de.melsavan.pleditor.generator.meta.MetaValue value)
		{
			if (!this.literals.containsKey(value))
			{
				// Undefined values are rejected with IllegalArgumentException instead of returning
				// null.
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("no literal defined for value ").append(value.toString()).toString());
			}
			return (string)this.literals.get(value);
		}

		/// <summary>
		/// Segmentation is off, so every value stays in the default list and the limit of -1 is
		/// never compared.
		/// </summary>
		public LiteralManager()
			: this(false, -1, null)
		{
		}
		
		/// <summary>
		/// Returns only the default list, not the values placed in segments.
		/// </summary>
		public virtual global::de.melsavan.pleditor.generator.meta.MetaValue[] values()
		{
			return (global::de.melsavan.pleditor.generator.meta.MetaValue[])this.defaultValues.toArray(new global::de.melsavan.pleditor.generator.meta.MetaValue[0]);
		}
		
		/// <summary>
		/// Segment indices run from 0 to numOfSegments() - 1.
		/// </summary>
		public virtual global::de.melsavan.pleditor.generator.meta.MetaValue[] valuesForSegment(int segment)
		{
			return (global::de.melsavan.pleditor.generator.meta.MetaValue[])this.getValuesForSegment(segment).toArray(new global::de.melsavan.pleditor.generator.meta.MetaValue[0]);
		}
		
		public virtual string prefixForSegment(int segment)
		{
			return (string)this.segmentPrefixes.get(segment);
		}
		
		public virtual int numOfSegments()
		{
			return this.segments.size();
		}

		public LiteralManager(bool segmentLiterals, int maxLiteralsInSegment, global::de.melsavan.pleditor.generator.codegen.support.LiteralManager.SegmentPrefixGiver prefixGiver)
			: base()
		{
			this.literals = new global::java.util.HashMap();
			this.defaultValues = new global::java.util.Vector();
			this.lmc = new global::de.melsavan.pleditor.generator.codegen.support.LiteralManager.LiteralNameCreator(this);
			this.segmentLiterals = segmentLiterals;
			this.maxLiteralsInSegment = maxLiteralsInSegment;
			this.spg = prefixGiver;
			this.segments = new global::java.util.Vector();
			this.segmentPrefixes = new global::java.util.Vector();
		}
		
		private string createNameFor(global::de.melsavan.pleditor.generator.meta.MetaValue value)
		{
			value.accept(this.lmc);
			return this.lmc.name;
		}
		
		private global::java.util.Vector getCurrentValues()
		{
			if (this.segments.size() == 0)
			{
				return this.defaultValues;
			}
			return (global::java.util.Vector)this.segments.lastElement();
		}
		
		private global::java.util.Vector getValuesForSegment(int segment)
		{
			return (global::java.util.Vector)this.segments.get(segment);
		}
	}
}

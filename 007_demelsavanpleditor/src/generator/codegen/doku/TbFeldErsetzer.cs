/*
 * Rewrites a sample text by replacing each reference to a MetaTBFeld with the name of the matching
 * MetaEinzelfeld. erstetzeTBFeldNamen first lets the MetaProgram walk this traverser, whose visit
 * overrides record a ReplaceItem (line, column, length, field id) for each field, array or
 * structure access that refers to a MetaTBFeld. It then sorts the items by position and copies
 * beispielfall line by line, substituting each recorded span. Names are resolved through the
 * constructor's EinzelfeldStat, and an unresolved span keeps its text between exclamation marks.
 */
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.codegen.doku
{
	[Modifiers(Modifiers.Super)]
	internal class TbFeldErsetzer : Traverser
	{
		/// <summary>
		/// One replaceable span: line and column are 1-based as the rewrite reads them (column - 1
		/// is the string index), length counts characters, and fieldId is the referred MetaTBFeld's
		/// id.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		internal class ReplaceItem : Object
		{
			private int column;

			private int line;

			private int length;

			private string fieldId;

			[Modifiers(Modifiers.Final)]
			internal TbFeldErsetzer owner;

			[LineNumberTable(new byte[]
			{
				160,
				110,
				39,
				232,
				59,
				103,
				103,
				103,
				199,
				103,
				103,
				104,
				104
			}), MethodImpl(MethodImplOptions.NoInlining)]
			public ReplaceItem(TbFeldErsetzer owner, int line, int column, int length, string fieldId)
			{
				this.owner = owner;
				this.column = -1;
				this.line = -1;
				this.length = -1;
				this.fieldId = null;
				this.line = line;
				this.column = column;
				this.length = length;
				this.fieldId = fieldId;
			}

			public virtual int getColumn()
			{
				return this.column;
			}

			public virtual int getLength()
			{
				return this.length;
			}

			public virtual int getLine()
			{
				return this.line;
			}

			public virtual string getFieldId()
			{
				return this.fieldId;
			}

			[LineNumberTable(257), MethodImpl(MethodImplOptions.NoInlining)]
			public override int hashCode()
			{
				return String.instancehelper_hashCode(new StringBuffer(String.valueOf(this.line + this.column)).append(this.fieldId).toString());
			}

			[LineNumberTable(new byte[]
			{
				160,
				148,
				117,
				117,
				117,
				255,
				0,
				61
			}), MethodImpl(MethodImplOptions.NoInlining)]
			public override string toString()
			{
				// Produces text such as "F1 (line: 3, column: 7, length: 4)".
				return new StringBuffer(String.valueOf(fieldId)).append(" (line: ").append(this.line).append(", column: ").append(this.column).append(", length: ").append(this.length).append(")")
					.toString();
			}
		}

		[InnerClass(null, Modifiers.Private)]
		internal class ReplaceItemComparator : Object, Comparator
		{
			[Modifiers(Modifiers.Final)]
			internal TbFeldErsetzer owner;

			[LineNumberTable(new byte[]
			{
				160,
				164,
				103,
				135,
				142,
				131,
				174
			}), MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Object;Ljava/lang/Object;)I")]
			public virtual int compare(object o1, object o2)
			{
				TbFeldErsetzer.ReplaceItem replaceItem = (TbFeldErsetzer.ReplaceItem)o1;
				TbFeldErsetzer.ReplaceItem replaceItem2 = (TbFeldErsetzer.ReplaceItem)o2;
				int num = replaceItem.getLine() - replaceItem2.getLine();
				if (num == 0)
				{
					num = replaceItem.getColumn() - replaceItem2.getColumn();
				}
				return num;
			}

			/// <summary>
			/// These members forward to the interface's default implementations and add no ordering
			/// rule of their own.
			/// </summary>
			[Signature("(Ljava/util/Comparator<-TT;>;)Ljava/util/Comparator<TT;>;"), HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic)]
			public virtual Comparator thenComparing(Comparator comparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, comparator);
			}

			[Signature("()Ljava/util/Comparator<TT;>;"), HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic)]
			public virtual Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			[HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic), Signature("<U::Ljava/lang/Comparable<-TU;>;>(Ljava/util/function/Function<-TT;+TU;>;Ljava/util/Comparator<-TU;>;)Ljava/util/Comparator<TT;>;")]
			public virtual Comparator thenComparing(Function function, Comparator comparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, function, comparator);
			}

			[Signature("<U::Ljava/lang/Comparable<-TU;>;>(Ljava/util/function/Function<-TT;+TU;>;)Ljava/util/Comparator<TT;>;"), HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic)]
			public virtual Comparator thenComparing(Function function)
			{
				return Comparator.__DefaultMethods.thenComparing(this, function);
			}

			[Signature("(Ljava/util/function/ToIntFunction<-TT;>;)Ljava/util/Comparator<TT;>;"), HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic)]
			public virtual Comparator thenComparingInt(ToIntFunction toIntFunction)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, toIntFunction);
			}

			[Signature("(Ljava/util/function/ToLongFunction<-TT;>;)Ljava/util/Comparator<TT;>;"), HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic)]
			public virtual Comparator thenComparingLong(ToLongFunction toLongFunction)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, toLongFunction);
			}

			[HideFromJava(HideFromJavaFlags.Code | HideFromJavaFlags.StubsAndCode | HideFromJavaFlags.Dynamic), Signature("(Ljava/util/function/ToDoubleFunction<-TT;>;)Ljava/util/Comparator<TT;>;")]
			public virtual Comparator thenComparingDouble(ToDoubleFunction toDoubleFunction)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, toDoubleFunction);
			}

			[LineNumberTable(274), MethodImpl(MethodImplOptions.NoInlining)]
			internal ReplaceItemComparator(TbFeldErsetzer owner, TbFeldErsetzer.ReplaceItemComparator replaceItemComparator) : this(owner)
			{
			}

			[LineNumberTable(274), MethodImpl(MethodImplOptions.NoInlining)]
			private ReplaceItemComparator(TbFeldErsetzer owner)
			{
				this.owner = owner;
			}

			[HideFromJava, Signature("(Ljava/lang/Object;)Z")]
			bool Comparator.equals(object obj)
			{
				return base.equals(obj);
			}
		}

		/// <summary>
		/// Resolves field ids to element names and names to DokuElements during the rewrite; it is
		/// set once by the constructor.
		/// </summary>
		private EinzelfeldStat einzelfeldStat;

		/// <summary>
		/// Rebuilt at the start of each erstetzeTBFeldNamen call; the visit overrides add to it, so
		/// they only work during that call's traversal, and before the first call it is null.
		/// </summary>
		[Signature("Ljava/util/List<Lde/melsavan/pleditor/generator/codegen/doku/TbFeldErsetzer$ReplaceItem;>;")]
		private List replaceItems;

		[LineNumberTable(new byte[]
		{
			8,
			136,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public TbFeldErsetzer(EinzelfeldStat einzelfeldStat)
		{
			this.einzelfeldStat = einzelfeldStat;
		}

		[LineNumberTable(new byte[]
		{
			16,
			134,
			107,
			103,
			146,
			172,
			108,
			98,
			99,
			136,
			133,
			141,
			130,
			138,
			97,
			47,
			166,
			137,
			104,
			102,
			226,
			53,
			235,
			78,
			120,
			138,
			99,
			99,
			137,
			148,
			142,
			111,
			132,
			206,
			132,
			110,
			226,
			69,
			108,
			120,
			140,
			242,
			16,
			235,
			116,
			138,
			97,
			47,
			230,
			69,
			130,
			105,
			233,
			61,
			246,
			69,
			98,
			225,
			69
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string erstetzeTBFeldNamen(MetaProgram metaProgram, string beispielfall)
		{
			StringBuffer stringBuffer = new StringBuffer();
			// A fresh list per call keeps spans from an earlier program out of this rewrite.
			this.replaceItems = new ArrayList();
			// The traversal fills replaceItems through the visit overrides below.
			metaProgram.accept(this);
			// The copy loop only moves forward through the text, so the items must be in text
			// order.
			Collections.sort(this.replaceItems, new TbFeldErsetzer.ReplaceItemComparator(this, null));
			// readLine drops line terminators and the output rejoins lines with '\n', so "\r\n"
			// endings come out as "\n" and a trailing line break in beispielfall is not
			// reproduced.
			BufferedReader bufferedReader = new BufferedReader(new StringReader(beispielfall));
			try
			{
				Iterator iterator = this.replaceItems.iterator();
				// position is the 0-based index in currentLine up to which text has been copied;
				// lineNumber is 1-based to match the item lines.
				int position = 0;
				int lineNumber = 1;
				string currentLine = bufferedReader.readLine();
				while (iterator.hasNext())
				{
					TbFeldErsetzer.ReplaceItem replaceItem = (TbFeldErsetzer.ReplaceItem)iterator.next();
					// Copies the rest of each line that holds no further item and moves on. An
					// item line past the end of beispielfall leaves currentLine null, and the next
					// access to it throws.
					while (replaceItem.getLine() > lineNumber)
					{
						if (position < currentLine.Length)
						{
							stringBuffer.append(currentLine.Substring(position));
						}
						stringBuffer.append('\n');
						currentLine = bufferedReader.readLine();
						lineNumber++;
						position = 0;
					}
					// Copies the text between the previous span and this one: with position 0 and
					// column 5 it copies indices 0 to 3. Substring rejects a negative length, so
					// an item must not start before the end of the previous one on the same line.
					stringBuffer.append(currentLine.Substring(position, replaceItem.getColumn() - 1 - position));
					position = replaceItem.getColumn() - 1;
					MetaEinzelfeld metaEinzelfeld = null;
					string efName = null;
					// Resolution has two steps, field id to element name and then name to
					// DokuElement; a null id, a null or empty name, or a missing element leaves
					// metaEinzelfeld null.
					if (replaceItem.getFieldId() != null)
					{
						efName = this.einzelfeldStat.getEfFromFieldId(replaceItem.getFieldId());
					}
					if (efName != null && efName.Length > 0)
					{
						DokuElement element = this.einzelfeldStat.getElement(efName);
						if (element != null)
						{
							// The cast requires the element found under that name to be a
							// MetaEinzelfeld; any other type throws.
							metaEinzelfeld = (MetaEinzelfeld)element.getElement();
						}
					}
					if (metaEinzelfeld != null)
					{
						stringBuffer.append(metaEinzelfeld.getName());
					}
					else
					{
						// An unresolved span keeps its original text between exclamation marks, so
						// a span reading ABC becomes !ABC!.
						stringBuffer.append("!");
						stringBuffer.append(currentLine.Substring(position, replaceItem.getLength()));
						stringBuffer.append("!");
					}
					// Moves past the span: column 5 and length 3 cover indices 4 to 6, so position
					// becomes 7.
					position = replaceItem.getColumn() + replaceItem.getLength() - 1;
				}
				// The null check covers an empty beispielfall: there readLine returns null at once
				// and, with no items, the loop never ran.
				if (currentLine != null && position < currentLine.Length)
				{
					stringBuffer.append(currentLine.Substring(position));
				}
				// The remaining lines are copied unchanged, each preceded by a line break.
				while ((currentLine = bufferedReader.readLine()) != null)
				{
					stringBuffer.append('\n');
					stringBuffer.append(currentLine);
				}
			}
			catch (IOException)
			{
			}
			// An IOException from readLine ends the copy early, and the text built so far is
			// returned.
			return stringBuffer.toString();
		}

		[LineNumberTable(new byte[]
		{
			108,
			112,
			149,
			113,
			108,
			140,
			141,
			108,
			126,
			162,
			109,
			159,
			1,
			134,
			151
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitStructureAccess(MetaStructureAccess metaStructureAccess)
		{
			// Records one span from the start of the whole structure access to the end of the
			// selected field or array name, so the structure part is replaced together with the
			// name.
			if (metaStructureAccess.selectedElement().refersToOtherElement() && metaStructureAccess.selectedElement().referredElement() is MetaTBFeld)
			{
				string fieldId = metaStructureAccess.selectedElement().referredElement().getId();
				int line = metaStructureAccess.structureAccess().startLine();
				int column = metaStructureAccess.structureAccess().startColumn();
				int endColumn;
				if (metaStructureAccess.selectedElement() is MetaFieldAccess)
				{
					MetaFieldAccess metaFieldAccess = (MetaFieldAccess)metaStructureAccess.selectedElement();
					// endColumn is one past the name's last column: a field at column 8 with value
					// "ABC" gives 11, and with the access starting at column 3 the length is 8,
					// covering columns 3 to 10. Only columns are subtracted, so the span is taken
					// to lie on the start line.
					endColumn = metaFieldAccess.accessedField().startColumn() + metaFieldAccess.accessedField().value().Length;
				}
				else
				{
					// Any selected element that is not a MetaFieldAccess is cast to
					// MetaArrayAccess; any other type would throw here.
					MetaArrayAccess metaArrayAccess = (MetaArrayAccess)metaStructureAccess.selectedElement();
					endColumn = metaArrayAccess.accessedArray().startColumn() + metaArrayAccess.accessedArray().value().Length;
				}
				int length = endColumn - column;
				this.replaceItems.add(new TbFeldErsetzer.ReplaceItem(this, line, column, length, fieldId));
			}
		}

		[LineNumberTable(new byte[]
		{
			160,
			69,
			104,
			141,
			108,
			108,
			108,
			145,
			150
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitFieldAccess(MetaFieldAccess fieldAccess)
		{
			// Records only the accessed field token itself, with the length of its text.
			if (fieldAccess.refersToOtherElement() && fieldAccess.referredElement() is MetaTBFeld)
			{
				string fieldId = fieldAccess.referredElement().getId();
				int line = fieldAccess.accessedField().startLine();
				int column = fieldAccess.accessedField().startColumn();
				int length = fieldAccess.accessedField().value().Length;
				this.replaceItems.add(new TbFeldErsetzer.ReplaceItem(this, line, column, length, fieldId));
			}
		}

		[LineNumberTable(new byte[]
		{
			160,
			83,
			104,
			141,
			108,
			108,
			108,
			145,
			182,
			105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitArrayAccess(MetaArrayAccess arrayAccess)
		{
			if (arrayAccess.refersToOtherElement() && arrayAccess.referredElement() is MetaTBFeld)
			{
				string fieldId = arrayAccess.referredElement().getId();
				int line = arrayAccess.accessedArray().startLine();
				int column = arrayAccess.accessedArray().startColumn();
				int length = arrayAccess.accessedArray().value().Length;
				this.replaceItems.add(new TbFeldErsetzer.ReplaceItem(this, line, column, length, fieldId));
			}
			// After recording, this calls the base visit so the traverser's own handling of this
			// node still runs.
			base.visitArrayAccess(arrayAccess);
		}
	}
}

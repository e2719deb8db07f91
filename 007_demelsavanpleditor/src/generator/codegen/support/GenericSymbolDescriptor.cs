/*
 * Describes one symbol for the code generator. A bit mask holds the symbol's value type: numeric
 * 2, string 4, boolean 8, date 16, range 64, classification 128, category 256 and generic 512.
 * Separate boolean and string fields hold its roles and labels. Type checks run through checkMask,
 * which turns the first type bit found, in a fixed priority, into an entry of
 * SymbolDescriptor.TYPE_TRANSFORMATIONS. isTypeCompatible passes that value to the other
 * descriptor's checkType, which ANDs it with its own mapped value. isAssignableFrom accepts
 * anything for a polymorphic target, and transferType copies the type onto another descriptor.
 */
namespace de.melsavan.pleditor.generator.codegen.support
{
	using java = global::java;
	using global::System;
	using global::IKVM.Attributes;
	using global::System.Runtime.CompilerServices;

	/// <summary>
	/// The setters store values as given without cross-checking them, so flags such as array and
	/// scalar can both be true at once.
	/// </summary>
	internal class GenericSymbolDescriptor : global::java.lang.Object, SymbolDescriptor
	{
		/// <summary>
		/// Returns the whole mask, which may have several type bits set. Callers must mask out the
		/// bit they need.
		/// </summary>
		public virtual int type()
		{
			return typeMask;
		}

		public virtual void setIsLokaleVariable(bool b)
		{
			int c = b ? 1 : 0;
			lokaleVariable = c != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 80, 232, 22, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 108, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 231, 79 })]
		public GenericSymbolDescriptor()
		{
			typeMask = 0;
			polymorphic = false;
			empty = false;
			array = false;
			ablauf = false;
			function = false;
			eigenschaft = false;
			pruefung = false;
			lokaleVariable = false;
			hilfsvariable = false;
			initwert = false;
			parameter = false;
			dsbKontext = false;
			dsbSatzart = false;
			sdfKontext = false;
			sdfKontextdaten = false;
			functionParameters = null;
			dimensionSizes = new int[0];
			scalar = false;
			material = false;
			reference = false;
			classificationGroup = false;
			tbField = false;
			referencesTb = false;
			merkmal = null;
			merkmalMaske = null;
			displayName = null;
			context = null;
			description = null;
			specification = null;
		}

		public virtual void setHasGenericType(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				// OR sets only bit 512 and leaves any other type bits in place, so a symbol can
				// carry, for example, string and generic together (mask 516).
				typeMask |= 512;
			}
			else
			{
				// -513 is the two's-complement value of ~512. ANDing with it clears bit 512 alone:
				// 516 & -513 gives 4. The other bit setters use the same pattern with their own
				// bit.
				typeMask &= -513;
			}
		}

		public virtual void setIsString(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 4;
			}
			else
			{
				typeMask &= -5;
			}
		}

		public virtual void setDisplayName(string b)
		{
			displayName = b;
		}

		public virtual void setIsTbField(bool b)
		{
			int c = b ? 1 : 0;
			tbField = c != 0;
		}

		public virtual void setIsArray(bool b)
		{
			int c = b ? 1 : 0;
			array = c != 0;
		}

		public virtual void setFieldReferencesTb(bool b)
		{
			int c = b ? 1 : 0;
			referencesTb = c != 0;
		}

		public virtual void setMerkmal(string b)
		{
			merkmal = b;
		}

		public virtual void setDimensions(int[] b)
		{
			dimensionSizes = b;
		}

		/// <summary>
		/// Replaces every type bit at once, discarding any set earlier through the setIsX methods.
		/// transferType relies on this to copy a whole type.
		/// </summary>
		public virtual void setType(int b)
		{
			typeMask = b;
		}

		public virtual void setIsRange(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 64;
			}
			else
			{
				typeMask &= -65;
			}
		}

		public virtual void setIsBoolean(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 8;
			}
			else
			{
				typeMask &= -9;
			}
		}

		public virtual void setIsNumeric(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 2;
			}
			else
			{
				typeMask &= -3;
			}
		}

		public virtual void setIsPolymorphic(bool b)
		{
			int c = b ? 1 : 0;
			polymorphic = c != 0;
		}

		public virtual void setIsEmpty(bool b)
		{
			int c = b ? 1 : 0;
			empty = c != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 163, 106, 226, 102, 136, 104, 101, 136, 104, 101, 136, 104, 101, 136, 104, 226, 70, 136, 104, 98, 136, 104, 98, 136, 104, 98, 136, 168 })]
		private int checkMask()
		{
			int num = 0;
			if (isNumeric())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[0];
			}
			else if (isString())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[1];
			}
			else if (isBoolean())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[2];
			}
			else if (isDate())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[3];
			}
			else if (isRange())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[5];
			}
			else if (isClassification())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[6];
			}
			else if (isCategory())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[7];
			}
			else if (hasGenericType())
			{
				num = SymbolDescriptor.TYPE_TRANSFORMATIONS[8];
			}
			return num;
		}

		public virtual bool isPolymorphic()
		{
			return polymorphic;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 161, 185, 135, 131, 162 })]
		public virtual bool isTypeCompatible(SymbolDescriptor symbolDescriptor)
		{
			int num = checkMask();
			if (num == 0)
			{
				return false;
			}
			return symbolDescriptor.checkType(num);
		}

		public virtual bool isEmpty()
		{
			return empty;
		}

		public virtual bool isNumeric()
		{
			if ((typeMask & 2) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isString()
		{
			if ((typeMask & 4) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isBoolean()
		{
			if ((typeMask & 8) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isDate()
		{
			if ((typeMask & 16) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isRange()
		{
			if ((typeMask & 64) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isClassification()
		{
			if ((typeMask & 128) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool isCategory()
		{
			if ((typeMask & 256) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual bool hasGenericType()
		{
			if ((typeMask & 512) != 0)
			{
				return true;
			}
			return false;
		}

		public virtual void setIsClassification(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 128;
			}
			else
			{
				typeMask &= -129;
			}
		}

		public virtual bool isClassificationGroup()
		{
			return classificationGroup;
		}

		public virtual void setIsClassificationGroup(bool b)
		{
			int c = b ? 1 : 0;
			classificationGroup = c != 0;
		}

		public virtual void setIsCategory(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 256;
			}
			else
			{
				typeMask &= -257;
			}
		}

		public virtual bool isArray()
		{
			return array;
		}

		public virtual bool isAblauf()
		{
			return ablauf;
		}

		public virtual void setIsAblauf(bool b)
		{
			int c = b ? 1 : 0;
			ablauf = c != 0;
		}

		public virtual bool isFunction()
		{
			return function;
		}

		public virtual void setIsFunction(bool b)
		{
			int c = b ? 1 : 0;
			function = c != 0;
		}

		public virtual bool isEigenschaft()
		{
			return eigenschaft;
		}

		public virtual void setIsEigenschaft(bool b)
		{
			int c = b ? 1 : 0;
			eigenschaft = c != 0;
		}

		public virtual bool isPruefung()
		{
			return pruefung;
		}

		public virtual void setIsPruefung(bool b)
		{
			int c = b ? 1 : 0;
			pruefung = c != 0;
		}

		public virtual bool isLokaleVariable()
		{
			return lokaleVariable;
		}

		public virtual bool isHilfsvariable()
		{
			return hilfsvariable;
		}

		public virtual void setIsHilfsvariable(bool b)
		{
			int c = b ? 1 : 0;
			hilfsvariable = c != 0;
		}

		public virtual bool isInitwert()
		{
			return initwert;
		}

		public virtual void setIsInitwert(bool b)
		{
			int c = b ? 1 : 0;
			initwert = c != 0;
		}

		public virtual bool isParameter()
		{
			return parameter;
		}

		public virtual void setIsParameter(bool b)
		{
			int c = b ? 1 : 0;
			parameter = c != 0;
		}

		public virtual bool isDsbKontext()
		{
			return dsbKontext;
		}

		public virtual void setIsDsbKontext(bool b)
		{
			int c = b ? 1 : 0;
			dsbKontext = c != 0;
		}

		public virtual bool isDsbSatzart()
		{
			return dsbSatzart;
		}

		public virtual void setIsDsbSatzart(bool b)
		{
			int c = b ? 1 : 0;
			dsbSatzart = c != 0;
		}

		public virtual bool isSdfKontext()
		{
			return sdfKontext;
		}

		public virtual void setIsSdfKontext(bool b)
		{
			int c = b ? 1 : 0;
			sdfKontext = c != 0;
		}

		public virtual bool isSdfKontextdaten()
		{
			return sdfKontextdaten;
		}

		public virtual void setIsSdfKontextdaten(bool b)
		{
			int c = b ? 1 : 0;
			sdfKontextdaten = c != 0;
		}

		public virtual void setFunctionParameters(SymbolDescriptor[] symbolDescriptors)
		{
			functionParameters = symbolDescriptors;
		}

		[LineNumberTable(new byte[] { 161, 100, 104, 42 })]
		public virtual int numberOfFunctionParameters()
		{
			// -1 tells "no parameter list set" apart from a list of zero parameters.
			return (functionParameters != null) ? functionParameters.Length : -1;
		}

		[LineNumberTable(480)]
		public virtual SymbolDescriptor functionParameterAt(int n)
		{
			// Plain array indexing. An n outside 0..length-1 throws, and so does any call while
			// the list is still null.
			return functionParameters[n];
		}

		[LineNumberTable(489)]
		public virtual int dimensions()
		{
			// Counts the entries in the dimension array. The array starts empty, so the count is 0
			// until setDimensions supplies one.
			return dimensionSizes.Length;
		}

		[LineNumberTable(510)]
		public virtual int dimension(int idx)
		{
			return dimensionSizes[idx];
		}

		public virtual bool isScalar()
		{
			return scalar;
		}

		public virtual void setIsScalar(bool b)
		{
			int c = b ? 1 : 0;
			scalar = c != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 161, 168, 140, 131, 127, 11, 53, 197 })]
		public virtual bool checkType(int mask)
		{
			int num = ((checkMask() & mask) > 0) ? 1 : 0;
			if (num == 0)
			{
				// Logs only on failure; a successful check returns silently.
				java.lang.System.err.println(new java.lang.StringBuffer("check type ").append(mask).append(" <=> ").append(typeMask).append(": ").append(num != 0).toString());
			}
			return num != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(571)]
		public virtual bool isAssignableFrom(SymbolDescriptor symbolDescriptor)
		{
			if (!isPolymorphic() && !isTypeCompatible(symbolDescriptor))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 161, 228, 108, 110 })]
		public virtual void transferType(SymbolDescriptor symbolDescriptor)
		{
			symbolDescriptor.setType(typeMask);
			symbolDescriptor.setIsEmpty(isEmpty());
		}

		public virtual void setIsDate(bool b)
		{
			int c = b ? 1 : 0;
			if (c != 0)
			{
				typeMask |= 16;
			}
			else
			{
				typeMask &= -17;
			}
		}

		public virtual bool isMaterial()
		{
			return material;
		}

		public virtual void setIsMaterial(bool b)
		{
			int c = b ? 1 : 0;
			material = c != 0;
		}

		public virtual bool isReference()
		{
			return reference;
		}

		public virtual void setIsReference(bool b)
		{
			int c = b ? 1 : 0;
			reference = c != 0;
		}

		public virtual bool isTbField()
		{
			return tbField;
		}

		public virtual bool fieldReferencesTb()
		{
			return referencesTb;
		}

		public virtual string getMerkmal()
		{
			return merkmal;
		}

		public virtual void setMerkmalMaske(string s)
		{
			merkmalMaske = s;
		}

		public virtual string getMerkmalMaske()
		{
			return merkmalMaske;
		}

		public virtual string getDisplayName()
		{
			return displayName;
		}

		public virtual void setContext(string s)
		{
			context = s;
		}

		public virtual string getContext()
		{
			return context;
		}

		public virtual void setDescription(string s)
		{
			description = s;
		}

		public virtual string getDescription()
		{
			return description;
		}

		public virtual void setSpecification(string s)
		{
			specification = s;
		}

		public virtual string getSpecification()
		{
			return specification;
		}

		/// <summary>
		/// Bit set of value types. The bit setters change one bit each, while setType replaces all
		/// of them. Bits 1 and 32 have no accessor here but survive setType and transferType.
		/// </summary>
		private int typeMask;

		/// <summary>
		/// Lets isAssignableFrom skip the type comparison entirely.
		/// </summary>
		private bool polymorphic;

		private bool empty;

		private bool array;

		private bool ablauf;

		private bool function;

		private bool eigenschaft;

		private bool pruefung;

		private bool lokaleVariable;

		private bool hilfsvariable;

		private bool initwert;

		private bool parameter;

		private bool dsbKontext;

		private bool dsbSatzart;

		private bool sdfKontext;

		private bool sdfKontextdaten;

		/// <summary>
		/// Null until setFunctionParameters is called. It may also be set back to null, which
		/// restores the -1 count.
		/// </summary>
		private SymbolDescriptor[] functionParameters;

		/// <summary>
		/// One entry per dimension, holding that dimension's size. dimension(idx) reads it without
		/// checking idx.
		/// </summary>
		private int[] dimensionSizes;

		private bool scalar;

		private bool material;

		private bool reference;

		private bool classificationGroup;

		private bool tbField;

		private bool referencesTb;

		private string merkmal;

		private string merkmalMaske;

		private string displayName;

		private string context;

		private string description;

		private string specification;
	}
}

using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaBooleanOperator : MetaDualOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_AND = 1;
	public const int OPERATOR_OR = 2;

	private static string[] operatorsAsText;

	private int _type;

	[LineNumberTable(49)]
	static MetaBooleanOperator()
	{
		// Index i holds the symbol for operator constant i. typeOf searches this table and
		// toString indexes it, so entries and constants must stay aligned.
		operatorsAsText = new string[] {"<undefined>", "&&", "||"};
	}

	[LineNumberTable(new byte[] {19, 234, 46, 231, 84, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaBooleanOperator(int type, MetaFactor leftOperand, MetaFactor rightOperand) : base(leftOperand, rightOperand)
	{
		_type = OPERATOR_UNDEFINED;
		_type = type;
	}

	[LineNumberTable(new byte[] {41, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitBooleanOperator(this);
	}

	[LineNumberTable(new byte[] {62, 132, 143, 226, 60, 237, 72}), MethodImpl(MethodImplOptions.NoInlining)]
	public static int typeOf(string s)
	{
		// The search starts at 1 so that the "<undefined>" placeholder can never be matched as
		// operator text. Unknown text and null both give OPERATOR_UNDEFINED, since Equals(null) is
		// false.
		for (int i = 1; i < operatorsAsText.Length; i++)
			if (operatorsAsText[i].Equals(s))
				return i;

		return OPERATOR_UNDEFINED;
	}

	public virtual int type()
	{
		return _type;
	}

	[LineNumberTable(100), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		// The type is used as an array index; a value passed to the constructor outside 0..2 makes
		// this throw.
		return new StringBuffer("op").append(operatorsAsText[type()]).ToString();
	}

}
}

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaForEachStatement : MetaStatement
{
	private Vector _variables;

	private MetaFactor _value;

	private Vector _restrictions;
	/// <summary>
	/// The variable vector is kept by reference, not copied. Restrictions start empty, but
	/// setRestrictions replaces the whole vector and can set it to null.
	/// </summary>
	[LineNumberTable(new byte[] {86, 168, 103, 103, 107}), MethodImpl(MethodImplOptions.NoInlining)]
	protected internal MetaForEachStatement(Vector variables, MetaFactor value)
	{
		this._variables = variables;
		this._value = value;
		_restrictions = new Vector();
	}

	[LineNumberTable(56), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual Iterator variables()
	{
		return _variables.iterator();
	}

	public virtual MetaFactor value()
	{
		return _value;
	}

	public virtual Vector restrictions()
	{
		return _restrictions;
	}

	/// <summary>
	/// The index is zero-based and is checked by Vector.elementAt; the cast fails if a
	/// non-identifier was placed in the vector.
	/// </summary>
	[LineNumberTable(82), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual MetaIdentifier variableAt(int i)
	{
		return (MetaIdentifier)_variables.elementAt(i);
	}

	[LineNumberTable(65), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int numberOfVariables()
	{
		return _variables.size();
	}

	public virtual void setRestrictions(Vector restrictions)
	{
		this._restrictions = restrictions;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaStatement : MetaElement
{
	[LineNumberTable(31), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaStatement()
	{
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaSizeTestingOperator : MetaDualOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_MINIMUM = 1;
	public const int OPERATOR_EXACT = 2;
	public const int OPERATOR_MAXIMUM = 3;

	private static string[] operatorsAsText;

	private int _type;

	private MetaKeywordLocation existenceLocation;

	[LineNumberTable(new byte[] {19, 138, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSizeTestingOperator(int type, MetaFactor leftOperand, MetaFactor rightOperand) : base(leftOperand, rightOperand)
	{
		_type = type;
	}

	[LineNumberTable(new byte[] {0, 63, 7, 101})]
	static MetaSizeTestingOperator()
	{
		// Table positions match the OPERATOR_ constants; toString indexes it directly by type(),
		// so a type outside 0..3 throws.
		operatorsAsText = new string[] {"<undefined>", "<=", "=", ">="};
	}

	/// <summary>
	/// The one-argument form builds a minimum test with the literal number 1 as the left operand
	/// and the given size on the right. Whatever validates the literal "1" inside MetaNumber cannot
	/// fail here.
	/// </summary>
	[LineNumberTable(new byte[] {10, 98, 116, 104}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSizeTestingOperator(MetaFactor theSize) : this(OPERATOR_MINIMUM, new MetaFactor(new MetaLiteralAccess(new MetaNumber("1"))), theSize)
	{
	}

	[LineNumberTable(87), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return new StringBuffer("size").append(operatorsAsText[type()]).ToString();
	}

	[LineNumberTable(new byte[] {48, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSizeTestingOperator(this);
	}

	public virtual void setExistenceLocation(MetaKeywordLocation location)
	{
		existenceLocation = location;
	}

	public virtual MetaKeywordLocation getExistenceLocation()
	{
		return existenceLocation;
	}

	public virtual int type()
	{
		return _type;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal class MetaClassificationReference : MetaValueAccess, MetaAssignable
{
	private bool _referenceByCode;

	private Vector referenceLevels;

	[LineNumberTable(new byte[] {159, 128, 162, 232, 48, 103, 235, 81, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaClassificationReference(bool referenceByCode)
	{
		// This default is overwritten two lines later by the argument, so the argument alone
		// decides the mode. referenceByValue is always its negation.
		_referenceByCode = true;
		referenceLevels = new Vector();
		_referenceByCode = referenceByCode;
	}

	[LineNumberTable(new byte[] {30, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	[LineNumberTable(new byte[] {39, 109}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void addLevel(MetaElement obj)
	{
		referenceLevels.add(obj);
	}

	[LineNumberTable(new byte[] {49, 109}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void addLevels(Vector vector)
	{
		referenceLevels.addAll(vector);
	}

	[LineNumberTable(111), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual Iterator levels()
	{
		return referenceLevels.iterator();
	}

	[LineNumberTable(129), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual MetaElement levelAt(int i)
	{
		return (MetaElement)referenceLevels.elementAt(i);
	}

	[LineNumberTable(138), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int numberOfLevels()
	{
		return referenceLevels.size();
	}

	[LineNumberTable(new byte[] {21, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitClassificationReference(this);
	}

	public virtual bool referenceByValue()
	{
		return !_referenceByCode;
	}

	public virtual bool referenceByCode()
	{
		return _referenceByCode;
	}

	public override string toString()
	{
		return "classification_ref";
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaForEachCheck : MetaForEachStatement, MetaCanBeFactor
{
	// The constructor writes this prefix as its own literal rather than using the constant, so the
	// two must be changed together.
	public const string RESULT_VAR_PREFIX = "__forEachResult_";

	private MetaFactor _condition;

	private MetaIdentifier _resultVar;

	private static int internalIdCounter = 0;

	private MetaKeywordLocation every;

	private MetaKeywordLocation locationKeywordGilt;

	// The condition may be null and can be replaced later through setCondition. The result
	// variable is fixed at construction.
	[LineNumberTable(new byte[] {26, 234, 40, 103, 231, 88, 103, 107, 63, 2, 133}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaForEachCheck(Vector variables, MetaFactor value, MetaFactor condition) : base(variables, value)
	{
		this._condition = null;
		_resultVar = null;
		this._condition = condition;
		// The counter is static and never reset, so every check gets a distinct result variable
		// name for the life of the process: the first is "__forEachResult_0", the next
		// "__forEachResult_1". The increment is not synchronized.
		_resultVar = new MetaIdentifier(new StringBuffer("__forEachResult_").append(Integer.toString(internalIdCounter++)).ToString());
	}

	public virtual MetaFactor condition()
	{
		return _condition;
	}

	public virtual void setCondition(MetaFactor value)
	{
		_condition = value;
	}

	[LineNumberTable(new byte[] {79, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	public override string toString()
	{
		return "for-each-check";
	}

	public virtual MetaIdentifier resultVar()
	{
		return _resultVar;
	}

	[LineNumberTable(new byte[] {70, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitForEachCheck(this);
	}

	public virtual void setLocationKeywordEvery(MetaKeywordLocation location)
	{
		every = location;
	}

	public virtual MetaKeywordLocation getLocationKeywordEvery()
	{
		return every;
	}

	public virtual void setLocationKeywordGilt(MetaKeywordLocation location)
	{
		locationKeywordGilt = location;
	}

	public virtual MetaKeywordLocation getLocationKeywordGilt()
	{
		return locationKeywordGilt;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaBaseMelsavanObjekt : MetaElement
{
	[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaBaseMelsavanObjekt()
	{
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaForEachIndexOperator : MetaOperator
{
	[LineNumberTable(4), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaForEachIndexOperator()
	{
	}

	[LineNumberTable(new byte[] {159, 151, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitForEachIndexOperand(this);
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaNumber : MetaValue, MetaCanBeFactor
{
	private Double myValue;

	private string myStringValue;

	[LineNumberTable(new byte[] {24, 232, 45, 103, 231, 84, 108, 141, 159, 11, 141, 159, 1, 118, 150, 191, 1, 103}), Throws(new string[] {"java.lang.NumberFormatException"}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaNumber(string val)
	{
		myValue = null;
		myStringValue = null;
		myValue = new Double(val);
		// Double parsing accepts the text "NaN", so NaN has to be rejected explicitly. Malformed
		// text makes the Double constructor throw NumberFormatException before this check is
		// reached.
		if (myValue.isNaN())
		{
			string message = new StringBuffer(String.valueOf((object)val)).append(" ist keine Zahl.").ToString();
			throw new NumberFormatException(message);
		}
		else
		{
			// Parsing overflows to infinity for very large literals such as "1e400", and the
			// literal "Infinity" also lands here, so both are reported as too long.
			if (myValue.isInfinite())
			{
				string message = new StringBuffer("Die Zahl ist zu lang: ").append(val).ToString();
				throw new NumberFormatException(message);
			}
			else
			{
				// The bound is the magnitude of a signed 64-bit long, so a value that passes can
				// later be narrowed to long without wrapping. Finite doubles beyond it, such as
				// 1e19, are rejected with the same message used for infinity.
				if (myValue.doubleValue() > 9.223372036854776E+18 || myValue.doubleValue() < -9.223372036854776E+18)
				{
					string message = new StringBuffer("Die Zahl ist zu lang: ").append(val).ToString();
					throw new NumberFormatException(message);
				}
			}
		}
		// The original text is stored only after every check has passed, so a MetaNumber that
		// exists always has a finite value within the long range.
		myStringValue = val;
	}

	public virtual Double value()
	{
		return myValue;
	}

	public virtual string getMyStringValue()
	{
		return myStringValue;
	}

	[LineNumberTable(new byte[] {60, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitNumber(this);
	}

	[LineNumberTable(new byte[] {69, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	[LineNumberTable(128), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return new StringBuffer("number '").append(this.value().toString()).append("'").ToString();
	}

	// Equality compares the parsed values, not the text, so "1", "1.0" and "1e0" are equal.
	// Double.equals also treats 0.0 and -0.0 as different.
	[LineNumberTable(new byte[] {93, 136, 162}), MethodImpl(MethodImplOptions.NoInlining)]
	public override bool equals(object obj)
	{
		if (!(obj is MetaNumber))
			return false;

		return this.value().equals(((MetaNumber)obj).value());
	}

	// Multiplying by 10 keeps the hash consistent with equals, because equal values have equal
	// Double hashes.
	[LineNumberTable(162), MethodImpl(MethodImplOptions.NoInlining)]
	public override int hashCode()
	{
		return this.value().hashCode() * 10;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaFunctionIdentifier : MetaElement
{
	private MetaIdentifiesFunction myObject;
	[LineNumberTable(new byte[] {6, 232, 51, 231, 79, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaFunctionIdentifier(MetaIdentifiesFunction adaptedObject)
	{
		myObject = null;
		myObject = adaptedObject;
	}

	/// <summary>
	/// Visiting is passed to the wrapped object, so the visitor sees the adapted object's own
	/// callback and never this wrapper. A null adapted object makes both this and toString throw.
	/// </summary>
	[LineNumberTable(new byte[] {29, 110}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		myObject.delegateAcceptOnFunctionId(visitor);
	}

	public virtual MetaIdentifiesFunction adaptedObject()
	{
		return myObject;
	}

	[LineNumberTable(89), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return adaptedObject().ToString();
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

/// <summary>
/// The standalone flag starts false and only changes when setIsStandalone is called.
/// </summary>
[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaCheckFeldStatement : MetaStatement, MetaCanBeFactor
{
	private MetaValueAccess field_Renamed;

	private bool _isStandalone;
	[LineNumberTable(new byte[] {16, 232, 48, 231, 70, 231, 76, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaCheckFeldStatement(MetaValueAccess theField)
	{
		field_Renamed = null;
		_isStandalone = false;
		field_Renamed = theField;
	}

	public virtual void setIsStandalone(bool isStandalone)
	{
		this._isStandalone = isStandalone;
	}

	public virtual bool isStandalone()
	{
		return _isStandalone;
	}

	[LineNumberTable(new byte[] {59, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitCheckFeldStatement(this);
	}

	[LineNumberTable(new byte[] {68, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	public virtual MetaValueAccess @field()
	{
		return field_Renamed;
	}

	public override string toString()
	{
		return "feld_pruefung";
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaAssignment : MetaStatement
{
	private MetaRightValue _rightValue;
	/// <summary>
	/// The statement's source span is copied from the right-hand side when it is a MetaElement. A
	/// null right value leaves the location unset.
	/// </summary>
	[LineNumberTable(new byte[] {4, 136, 103, 139, 98, 159, 1}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaAssignment(MetaRightValue r)
	{
		_rightValue = r;
		if (_rightValue != null && _rightValue is MetaElement)
		{
			MetaElement element = (MetaElement)_rightValue;
			this.setSourceLocation(element.startLine(), element.startColumn(), 
				element.endLine(), element.endColumn());
		}
	}

	public virtual MetaRightValue rightValue()
	{
		return _rightValue;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal class MetaLiteralAccess : MetaValueAccess, MetaAssignable
{
	private MetaValue _accessedLiteral;

	[LineNumberTable(new byte[] {4, 232, 52, 231, 78, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaLiteralAccess(MetaValue theLiteral)
	{
		this._accessedLiteral = null;
		this._accessedLiteral = theLiteral;
	}

	public virtual MetaValue accessedLiteral()
	{
		return _accessedLiteral;
	}

	[LineNumberTable(new byte[] {26, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitLiteralAccess(this);
	}

	[LineNumberTable(new byte[] {35, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	public override string toString()
	{
		return "Konstante";
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

/// <summary>
/// The range is described by its first, second and last factors. Any of the three may be null,
/// since the constructor does not check them.
/// </summary>
internal class MetaSequence : MetaRange
{
	private MetaFactor _first;

	private MetaFactor _second;

	private MetaFactor _last;

	[LineNumberTable(new byte[] {8, 232, 46, 103, 103, 231, 82, 103, 103, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSequence(MetaFactor first, MetaFactor second, MetaFactor last)
	{
		this._first = null;
		this._second = null;
		this._last = null;
		this._first = first;
		this._second = second;
		this._last = last;
	}

	public virtual MetaFactor first()
	{
		return _first;
	}

	public virtual MetaFactor second()
	{
		return _second;
	}

	public virtual MetaFactor last()
	{
		return _last;
	}

	[LineNumberTable(new byte[] {52, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSequence(this);
	}

	public override string toString()
	{
		return "sequence";
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaContextOperator : MetaUnaryOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_GLOBAL = 1;

	private static string[] operatorsAsText;

	private int _type;

	private MetaKeywordLocation operatorLocation;

	[LineNumberTable(new byte[] {6, 54, 101})]
	static MetaContextOperator()
	{
		// toString indexes this by type(), so only 0 and 1 are valid types.
		operatorsAsText = new string[] {"<undefined>", "GLOBAL"};
	}

	[LineNumberTable(new byte[] {16, 137, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaContextOperator(int type, MetaFactor operand) : base(operand)
	{
		_type = type;
	}

	public virtual int type()
	{
		return _type;
	}

	[LineNumberTable(84), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return new StringBuffer("context ").append(operatorsAsText[type()]).ToString();
	}

	[LineNumberTable(new byte[] {45, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitContextOperator(this);
	}

	public virtual void setOperatorLocation(MetaKeywordLocation location)
	{
		operatorLocation = location;
	}

	public virtual MetaKeywordLocation getOperatorLocation()
	{
		return operatorLocation;
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor", "de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal abstract class MetaRange : MetaValueAccess, MetaCanBeFactor, MetaAssignable
{
	[LineNumberTable(37), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaRange()
	{
	}

	[LineNumberTable(new byte[] {1, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}
}
}

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaSingleAssignment : MetaAssignment
{
	private MetaValueAccess _leftValue;
	/// <summary>
	/// This call runs after the base constructor, so when both sides are elements it overrides the
	/// span taken from the right value. The new span runs from the start of the left value to the
	/// end of the right value.
	/// </summary>
	[LineNumberTable(new byte[] {13, 105, 103, 107, 99, 136, 98, 98, 159, 1}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSingleAssignment(MetaValueAccess m, MetaRightValue r) : base(r)
	{
		_leftValue = m;
		if (m != null && m is MetaElement && r != null && r is MetaElement)
		{
			MetaElement left = (MetaElement)m;
			MetaElement right = (MetaElement)r;
			this.setSourceLocation(left.startLine(), left.startColumn(), 
				right.endLine(), right.endColumn());
		}
	}

	public virtual MetaValueAccess leftValue()
	{
		return _leftValue;
	}

	[LineNumberTable(new byte[] {43, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSingleAssignment(this);
	}

	public override string toString()
	{
		return "assign_single";
	}
}
}

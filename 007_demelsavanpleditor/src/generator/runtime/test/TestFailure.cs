/*
 * Holds one failure found while running a plausibility test case and turns it into a German text
 * message. Each failure carries the case name, the context it ran in and a reason code (1 to 7).
 * Depending on the reason, it also holds an error id, the code of a differing attribute (1 to 10)
 * with expected and received values, or an exception. The constructors chain down to the
 * three-argument one, which resets every optional field, and toString picks its wording by reason
 * code.
 */
namespace de.melsavan.pleditor.generator.runtime.test
{
	using global::System;

	internal class TestFailure : global::java.lang.Object
	{
		/// <summary>
		/// Chains to the three-argument constructor, so errorId stays null and differingAttribute
		/// stays -1. toString appends this exception's stack trace whatever the reason.
		/// </summary>
		public TestFailure(string testCase, string context, int reason, Exception exception) : this(testCase, context, reason)
		{
			this.exception = exception;
		}

		/// <summary>
		/// The chain sets errorId first; this body then adds the attribute code and both values
		/// that toString prints for reasons 4 and 7.
		/// </summary>
		public TestFailure(string testCase, string context, int reason, string errorId, int differingAttribute, string expectedValue, string receivedValue) : this(testCase, context, reason, errorId)
		{
			this.differingAttribute = differingAttribute;
			this.expectedValue = expectedValue;
			this.receivedValue = receivedValue;
		}

		public TestFailure(string testCase, string context, int reason, string errorId) : this(testCase, context, reason)
		{
			this.errorId = errorId;
		}

		public TestFailure(string testCase, string context, int reason)
		{
			this.testCase = testCase;
			this.context = context;
			this.reason = reason;
			this.exception = null;
			this.errorId = null;
			// -1 marks that no attribute was given. It matches no attribute name, so a reason-4
			// failure built without one prints "Unbekannter Attribut".
			this.differingAttribute = -1;
			this.expectedValue = null;
			this.receivedValue = null;
		}

		public virtual string getTestCase()
		{
			return this.testCase;
		}

		public virtual string getContext()
		{
			return this.context;
		}

		public virtual int getReason()
		{
			return this.reason;
		}

		public virtual string getErrorId()
		{
			return this.errorId;
		}

		public virtual int getDifferingAttribute()
		{
			return this.differingAttribute;
		}

		public virtual string getExpectedValue()
		{
			return this.expectedValue;
		}

		public virtual string getReceivedValue()
		{
			return this.receivedValue;
		}

		public virtual Exception getException()
		{
			return this.exception;
		}

		/// <summary>
		/// Example: reason 4, case "tc", context "JS", error id "E1", attribute 2, expected "a" and
		/// received "b" give "[tc (JS)] Unterschiedlicher Plausi-Fehler: E1 - Fehlertext (erwartet:
		/// &lt;a&gt;, bekommen: &lt;b&gt;)" followed by a newline. A null field is appended by
		/// StringBuffer as the text "null".
		/// </summary>
		public override string toString()
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			stringBuffer.append("[");
			stringBuffer.append(this.getTestCase());
			stringBuffer.append(" (");
			stringBuffer.append(this.getContext());
			stringBuffer.append(")] ");
			int reasonCode = this.getReason();
			switch (reasonCode)
			{
			case 1:
				stringBuffer.append("Abbruch");
				break;
			case 2:
				stringBuffer.append("Unerwarteter Plausi-Fehler: ");
				stringBuffer.append(this.getErrorId());
				break;
			case 3:
				stringBuffer.append("Plausi-Fehler nicht angeschrieben: ");
				stringBuffer.append(this.getErrorId());
				break;
			case 4:
			{
				stringBuffer.append("Unterschiedlicher Plausi-Fehler: ");
				stringBuffer.append(this.getErrorId());
				stringBuffer.append(" - ");
				int attribute = this.getDifferingAttribute();
				// Only codes 1 to 9 have names here; OUTPUT_FIELD (10) and -1 fall through to the
				// default text.
				switch (attribute)
				{
				case 1:
					stringBuffer.append("Info-Typ");
					break;
				case 2:
					stringBuffer.append("Fehlertext");
					break;
				case 3:
					stringBuffer.append("Beschreibung");
					break;
				case 4:
					stringBuffer.append("Korrekturhinweis");
					break;
				case 5:
					stringBuffer.append("Laufzeitfehler");
					break;
				case 6:
					stringBuffer.append("Klasse des Laufzeitfehlers");
					break;
				case 7:
					stringBuffer.append("Text des Laufzeitfehlers");
					break;
				case 8:
					stringBuffer.append("Hauptbezugsfeld");
					break;
				case 9:
					stringBuffer.append("Referenzierte Felder");
					break;
				default:
					stringBuffer.append("Unbekannter Attribut");
					break;
				}
				stringBuffer.append(" (erwartet: <");
				stringBuffer.append(this.getExpectedValue());
				stringBuffer.append(">, bekommen: <");
				stringBuffer.append(this.getReceivedValue());
				stringBuffer.append(">)");
				break;
			}
			case 5:
				stringBuffer.append("Unerwartetes Feld im Ergebnis: ");
				stringBuffer.append(this.getErrorId());
				break;
			case 6:
				stringBuffer.append("Feld nicht im Ergebnis: ");
				stringBuffer.append(this.getErrorId());
				break;
			case 7:
				stringBuffer.append("Unterschiedliche Feldwerte im Ergebnis: ");
				stringBuffer.append(this.getErrorId());
				stringBuffer.append(" - ");
				// Any code other than OUTPUT_FIELD leaves nothing between the dash and the
				// parenthesised values.
				if (this.getDifferingAttribute() == OUTPUT_FIELD)
				{
					stringBuffer.append("Feldwert");
				}
				stringBuffer.append(" (erwartet: <");
				stringBuffer.append(this.getExpectedValue());
				stringBuffer.append(">, bekommen: <");
				stringBuffer.append(this.getReceivedValue());
				stringBuffer.append(">)");
				break;
			default:
				stringBuffer.append("Unbekannter Fehler");
				break;
			}
			// The stack trace is written into a StringWriter so that it becomes part of the
			// returned text instead of going to a stream.
			if (this.getException() != null)
			{
				global::java.io.StringWriter stringWriter = new global::java.io.StringWriter();
				global::java.lang.Throwable.instancehelper_printStackTrace(this.getException(), new global::java.io.PrintWriter(stringWriter));
				stringBuffer.append("\nLaufzeitfehler: ");
				stringBuffer.append(stringWriter.getBuffer());
			}
			stringBuffer.append("\n");
			return stringBuffer.toString();
		}

		/// <summary>
		/// Reason codes read by toString. They share numbers with the attribute codes below, which
		/// are told apart only by the field that holds them.
		/// </summary>
		public const int ABORTED = 1;

		public const int UNEXPECTED_PLAUSI_ERROR = 2;

		public const int MISSED_PLAUSI_ERROR = 3;

		public const int UNEQUAL_PLAUSI_ERROR = 4;

		public const int UNEXPECTED_OUTPUT_FIELD = 5;

		public const int MISSED_OUTPUT_FIELD = 6;

		public const int UNEQUAL_OUTPUT_FIELD_VALUE = 7;

		/// <summary>
		/// Attribute codes stored in differingAttribute: 1 to 9 describe a plausibility error, and
		/// 10 is used only with reason 7.
		/// </summary>
		public const int INFO_TYPE = 1;

		public const int TEXT_SHORT = 2;

		public const int TEXT_LONG = 3;

		public const int CORRECTION_ADVICE = 4;

		public const int RUNTIME_EXEPTION = 5;

		public const int RUNTIME_EXEPTION_CLASS = 6;

		public const int RUNTIME_EXEPTION_MESSAGE = 7;

		public const int REFERENCE_FIELD = 8;

		public const int USED_FIELD = 9;

		public const int OUTPUT_FIELD = 10;

		private string testCase;

		private string context;

		private int reason;

		private Exception exception;

		private string errorId;

		/// <summary>
		/// Holds an attribute code from above, or -1 when none was given.
		/// </summary>
		private int differingAttribute;

		private string expectedValue;

		private string receivedValue;
	}
}

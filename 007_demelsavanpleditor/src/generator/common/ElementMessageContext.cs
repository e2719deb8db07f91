/*
 * Describes which model element a generator message refers to (its type code, id and name, an
 * optional parent and an optional hint) and renders a message about it as an HTML fragment. The
 * numeric TYPE_ constants select a German display label through stringForType and a lowercase tag
 * through xmlStringForType, and typeIsValid decides whether a parent is shown. Every constructor
 * chains to the four-argument one, which builds the plain text handed to the base class. The
 * parent variants set the parent fields only afterwards, and toStringHTML combines the message's
 * type, text, line and column with these fields.
 */
namespace de.melsavan.pleditor.generator.common
{
	[global::System.Serializable]
	internal partial class ElementMessageContext : global::de.melsavan.pleditor.generator.common.DefaultMessageContext
	{
		/// <summary>
		/// Adds a parent element without a hint. The parent fields are set after the chained
		/// constructor has run, so the plain text passed to the base never names the parent; only
		/// toStringHTML shows it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ElementMessageContext(int type, string id, string name, int parentType, string parentId, string parentName) : this(type, id, name, null)
		{
			this.parentType = parentType;
			this.parentId = parentId;
			this.parentName = parentName;
		}

		/// <summary>
		/// Element without parent or hint. parentType keeps its default 0, which typeIsValid
		/// rejects, so toStringHTML prints no parent part.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ElementMessageContext(int type, string id, string name) : this(type, id, name, null)
		{
		}

		/// <summary>
		/// The constructor the others chain to: the element's type, id and name and an optional hint.
		/// The plain text of the context names the element as the HTML form does, e.g. "Prüfung P001".
		/// </summary>
		public ElementMessageContext(int type, string id, string name, string hint) : base(stringForType(type) + " " + name + (hint != null ? " " + hint : ""))
		{
			this.elementType = type;
			this.elementId = id;
			this.elementName = name;
			this.hint = hint;
		}

		/// <summary>
		/// Maps a TYPE_ constant to its German display label, used both in the constructor's plain
		/// text and in the HTML. Any value outside 1 to 18, such as 0, yields the generic
		/// "Element"; for example, 10 (TYPE_SDFAUSGABESATZ) gives "Lieferdatenmodell".
		/// </summary>
		public static string stringForType(int type)
		{
			switch (type)
			{
				case TYPE_PRUEFUNG:
				{
					return "Prüfung";
				}

				case TYPE_ABLAUF:
				{
					return "Ablauf";
				}

				case TYPE_EIGENSCHAFT:
				{
					return "Eigenschaft";
				}

				case TYPE_FUNKTION:
				{
					return "Funktion";
				}

				case TYPE_MERKMAL:
				{
					return "Merkmal";
				}

				case TYPE_THEMENBEREICH:
				{
					return "Themenbereich";
				}

				case TYPE_MATERIAL_THEMENBEREICH:
				{
					return "Material-Themenbereich";
				}

				case TYPE_TBFELD:
				{
					return "TB-Feld";
				}

				case TYPE_SDFAUSGABESATZ:
				{
					return "Lieferdatenmodell";
				}

				case TYPE_SDFMERKMALSGRUPPE:
				{
					return "Merkmalsgruppe";
				}

				case TYPE_MAPPINGELEMENT_QUELLE:
				{
					return "Quellmappingregel des Mapping";
				}

				case TYPE_MAPPINGELEMENT_ZIEL:
				{
					return "Zielmappingregel des Mapping";
				}

				case TYPE_MAPPING:
				{
					return "Mapping";
				}

				case TYPE_SDFMAPPING:
				{
					return "SDFMapping";
				}

				case TYPE_SDFTBMAPPING:
				{
					return "SDFTBMapping";
				}

				case TYPE_DSB:
				{
					return "Datensatzbeschreibung";
				}

				case TYPE_SDFMERKMAL:
				{
					return "SDF-Merkmal";
				}

				case TYPE_LIEFERVORGABE:
				{
					return "Liefervorgabe";
				}
			}
			return "Element";
		}

		/// <summary>
		/// Maps a type to the tag written as the type parameter of the element link in
		/// toStringHTML. The mapping is not one to one: 6 and 7 both give "topic", and 11, 12 and
		/// 13 all give "mapping", so the tag cannot be turned back into a type code. Unknown values
		/// give "element".
		/// </summary>
		public static string xmlStringForType(int type)
		{
			switch (type)
			{
				case TYPE_PRUEFUNG:
				{
					return "check";
				}

				case TYPE_ABLAUF:
				{
					return "flow";
				}

				case TYPE_EIGENSCHAFT:
				{
					return "test";
				}

				case TYPE_FUNKTION:
				{
					return "function";
				}

				case TYPE_MERKMAL:
				{
					return "statisticVariable";
				}

				case TYPE_THEMENBEREICH:
				{
					return "topic";
				}

				case TYPE_MATERIAL_THEMENBEREICH:
				{
					return "topic";
				}

				case TYPE_TBFELD:
				{
					return "field";
				}

				case TYPE_SDFAUSGABESATZ:
				{
					return "outputDataModel";
				}

				case TYPE_SDFMERKMALSGRUPPE:
				{
					return "variableGroup";
				}

				case TYPE_MAPPINGELEMENT_QUELLE:
				{
					return "mapping";
				}

				case TYPE_MAPPINGELEMENT_ZIEL:
				{
					return "mapping";
				}

				case TYPE_MAPPING:
				{
					return "mapping";
				}

				case TYPE_SDFMAPPING:
				{
					return "sdf-dsb-mapping";
				}

				case TYPE_SDFTBMAPPING:
				{
					return "tb-sdf-mapping";
				}

				case TYPE_DSB:
				{
					return "dataSetType";
				}

				case TYPE_SDFMERKMAL:
				{
					return "variable";
				}

				case TYPE_LIEFERVORGABE:
				{
					return "sdfRequirements";
				}
			}
			return "element";
		}

		/// <summary>
		/// True exactly for the codes 1 to 18 declared below. toStringHTML uses it to tell whether
		/// a parent type was set, so a new TYPE_ constant must be added here as well as to both
		/// label switches.
		/// </summary>
		public static bool typeIsValid(int type)
		{
			switch (type)
			{
				case TYPE_PRUEFUNG:
				case TYPE_ABLAUF:
				case TYPE_EIGENSCHAFT:
				case TYPE_FUNKTION:
				case TYPE_MERKMAL:
				case TYPE_THEMENBEREICH:
				case TYPE_MATERIAL_THEMENBEREICH:
				case TYPE_TBFELD:
				case TYPE_SDFAUSGABESATZ:
				case TYPE_SDFMERKMALSGRUPPE:
				case TYPE_MAPPINGELEMENT_QUELLE:
				case TYPE_MAPPINGELEMENT_ZIEL:
				case TYPE_MAPPING:
				case TYPE_SDFMAPPING:
				case TYPE_SDFTBMAPPING:
				case TYPE_DSB:
				case TYPE_SDFMERKMAL:
				case TYPE_LIEFERVORGABE:
				{
					return true;
				}

				default:
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Like the six-argument constructor, but also carries a hint, which follows the element
		/// name in the base text and follows the parent in the HTML.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ElementMessageContext(int type, string id, string name, int parentType, string parentId, string parentName, string hint) : this(type, id, name, hint)
		{
			this.parentType = parentType;
			this.parentId = parentId;
			this.parentName = parentName;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toStringHTML(global::de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			if (message != null)
			{
				buffer.append(message.messageType());
				buffer.append(" (");
				buffer.append(global::de.melsavan.pleditor.generator.common.ElementMessageContext.stringForType(this.elementType));
				buffer.append(" <a href=\"http://material/element?name=");
				buffer.append(this.elementName);
				buffer.append("&id=");
				buffer.append(this.elementId);
				buffer.append("&type=");
				buffer.append(global::de.melsavan.pleditor.generator.common.ElementMessageContext.xmlStringForType(this.elementType));
				buffer.append("\">");
				buffer.append(this.elementName);
				buffer.append("</a>");
				// The parent is shown only when its type is one of the 18 codes and a name was
				// given; parentId is not part of the output.
				if (global::de.melsavan.pleditor.generator.common.ElementMessageContext.typeIsValid(this.parentType) && this.parentName != null)
				{
					buffer.append(" ");
					buffer.append(global::de.melsavan.pleditor.generator.common.ElementMessageContext.stringForType(this.parentType));
					buffer.append(" ");
					buffer.append(this.parentName);
				}
				if (this.hint != null)
				{
					buffer.append(" ");
					buffer.append(this.hint);
				}
				buffer.append(")");
				buffer.append(": ");
				buffer.append(message.message());
				// The line is first passed through getLineForDisplay, while the column is used as
				// given. A value of -1 or less counts as unknown and drops that part, and the
				// brackets appear only when at least one of the two is known.
				int line = this.getLineForDisplay(message.line());
				bool hasLine = line > -1;
				bool hasColumn = message.column() > -1;
				if (hasLine || hasColumn)
				{
					buffer.append(" [");
				}
				if (hasLine)
				{
					buffer.append("Zeile ");
					buffer.append(global::java.lang.Integer.toString(line));
				}
				if (hasLine && hasColumn)
				{
					buffer.append(", ");
				}
				if (hasColumn)
				{
					buffer.append("Position ");
					buffer.append(global::java.lang.Integer.toString(message.column()));
				}
				if (hasLine || hasColumn)
				{
					buffer.append("]");
				}
			}
			else
			{
				buffer.append(" (");
				buffer.append(this.textContext);
				buffer.append(")");
				buffer.append(": Leere Fehlermeldung.");
			}
			return buffer.toString();
		}

		private const long serialVersionUID = 6067398444318310258L;

		public const int TYPE_PRUEFUNG = 1;

		public const int TYPE_ABLAUF = 2;

		public const int TYPE_EIGENSCHAFT = 3;

		public const int TYPE_FUNKTION = 4;

		public const int TYPE_MERKMAL = 5;

		public const int TYPE_THEMENBEREICH = 6;

		public const int TYPE_MATERIAL_THEMENBEREICH = 7;

		public const int TYPE_TBFELD = 8;

		public const int TYPE_SDFMERKMALSGRUPPE = 9;

		public const int TYPE_SDFAUSGABESATZ = 10;

		public const int TYPE_MAPPINGELEMENT_QUELLE = 11;

		public const int TYPE_MAPPINGELEMENT_ZIEL = 12;

		public const int TYPE_MAPPING = 13;

		public const int TYPE_SDFMAPPING = 14;

		public const int TYPE_SDFTBMAPPING = 15;

		public const int TYPE_DSB = 16;

		public const int TYPE_SDFMERKMAL = 17;

		public const int TYPE_LIEFERVORGABE = 18;

		protected internal int elementType;

		protected internal string elementId;

		protected internal string elementName;

		/// <summary>
		/// Stays 0 unless a parent constructor set it.
		/// </summary>
		protected internal int parentType;

		protected internal string parentId;

		protected internal string parentName;

		protected internal string hint;

		public virtual int getElementType()
		{
			return this.elementType;
		}

		/// <summary>
		/// Deserialization constructor; it only forwards info and context to the base.
		/// </summary>
		protected ElementMessageContext(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

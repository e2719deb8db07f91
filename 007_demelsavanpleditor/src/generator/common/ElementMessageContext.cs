namespace de.melsavan.pleditor.generator.common
{
	[global::System.Serializable]
	internal partial class ElementMessageContext : global::de.melsavan.pleditor.generator.common.DefaultMessageContext
	{
		/// <summary>
		/// The parent fields are set after the chained constructor runs, and the hint stays null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ElementMessageContext(int type, string id, string name, int parentType, string parentId, string parentName) : this(type, id, name, (string)null)
		{
			this.parentType = parentType;
			this.parentId = parentId;
			this.parentName = parentName;
		}

		/// <summary>
		/// This overload sets no parent, so the parent part appears in the HTML only when a six- or
		/// seven-argument constructor was used.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ElementMessageContext(int type, string id, string name) : this(type, id, name, (string)null)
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
		/// German display label for each TYPE_ constant. Any number outside 1 to 18 gets the
		/// generic "Element".
		/// </summary>
		public static string stringForType(int type)
		{
			switch (type)
			{
				case 1:
				{
					return "Prüfung";
				}

				case 2:
				{
					return "Ablauf";
				}

				case 3:
				{
					return "Eigenschaft";
				}

				case 4:
				{
					return "Funktion";
				}

				case 5:
				{
					return "Merkmal";
				}

				case 6:
				{
					return "Themenbereich";
				}

				case 7:
				{
					return "Material-Themenbereich";
				}

				case 8:
				{
					return "TB-Feld";
				}

				case 10:
				{
					return "Lieferdatenmodell";
				}

				case 9:
				{
					return "Merkmalsgruppe";
				}

				case 11:
				{
					return "Quellmappingregel des Mapping";
				}

				case 12:
				{
					return "Zielmappingregel des Mapping";
				}

				case 13:
				{
					return "Mapping";
				}

				case 14:
				{
					return "SDFMapping";
				}

				case 15:
				{
					return "SDFTBMapping";
				}

				case 16:
				{
					return "Datensatzbeschreibung";
				}

				case 17:
				{
					return "SDF-Merkmal";
				}

				case 18:
				{
					return "Liefervorgabe";
				}
			}
			return "Element";
		}

		/// <summary>
		/// Tag name used as the type parameter of the element link. Types 6 and 7 share "topic",
		/// and 11, 12 and 13 share "mapping", so the link alone cannot tell them apart.
		/// </summary>
		public static string xmlStringForType(int type)
		{
			switch (type)
			{
				case 1:
				{
					return "check";
				}

				case 2:
				{
					return "flow";
				}

				case 3:
				{
					return "test";
				}

				case 4:
				{
					return "function";
				}

				case 5:
				{
					return "statisticVariable";
				}

				case 6:
				{
					return "topic";
				}

				case 7:
				{
					return "topic";
				}

				case 8:
				{
					return "field";
				}

				case 10:
				{
					return "outputDataModel";
				}

				case 9:
				{
					return "variableGroup";
				}

				case 11:
				{
					return "mapping";
				}

				case 12:
				{
					return "mapping";
				}

				case 13:
				{
					return "mapping";
				}

				case 14:
				{
					return "sdf-dsb-mapping";
				}

				case 15:
				{
					return "tb-sdf-mapping";
				}

				case 16:
				{
					return "dataSetType";
				}

				case 17:
				{
					return "variable";
				}

				case 18:
				{
					return "sdfRequirements";
				}
			}
			return "element";
		}

		/// <summary>
		/// Must accept exactly the numbers the two switches above map. Here it decides whether a
		/// parent is printed.
		/// </summary>
		public static bool typeIsValid(int type)
		{
			switch (type)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 10:
				case 9:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				{
					return true;
				}

				default:
				{
					return false;
				}
			}
		}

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
			if ((object)message != null)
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
				// Both conditions are required. A parent with an unknown type or a null name is
				// left out entirely.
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
				// The line goes through getLineForDisplay, but the column is used as given. Any
				// value below 0 counts as absent.
				int line = this.getLineForDisplay(message.line());
				bool hasLine = line > -1;
				bool hasColumn = message.column() > -1;
				// The bracket is written only if at least one of line or column is present. The
				// comma appears only when both are.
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
				// A null message gives " (textContext): Leere Fehlermeldung.", with no element
				// link.
				buffer.append(" (");
				buffer.append(this.textContext);
				buffer.append(")");
				buffer.append(": Leere Fehlermeldung.");
			}
			return buffer.toString();
		}

		/// <summary>
		/// Keep this value unchanged while serialized instances must remain readable.
		/// </summary>
		private const long serialVersionUID = 6067398444318310258L;

		/// <summary>
		/// These numbers are the keys of stringForType, xmlStringForType and typeIsValid. A new
		/// type must be added to all three.
		/// </summary>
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

		protected internal int parentType;

		protected internal string parentId;

		protected internal string parentName;

		protected internal string hint;

		public virtual int getElementType()
		{
			return this.elementType;
		}

		protected ElementMessageContext(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

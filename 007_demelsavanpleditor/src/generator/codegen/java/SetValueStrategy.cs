/*
 * Visitor used when an expression is the target of an assignment: it prints the target and the
 * opening of a set call, leaving the value and the closing to the calling generator. Field
 * accesses are resolved in the current scope and namespace. Classification references, literals,
 * dates and empty values cannot be assigned and only produce an error.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;

	/// <summary>
	/// Schreibt das Ziel einer Zuweisung bis zum offenen Aufruf "x.set(context, (": der Generator
	/// schreibt danach den Wert und schliesst mit "))". Nicht veraenderbare Ziele werden gemeldet.
	/// </summary>
	internal class SetValueStrategy : HelperVisitor
	{
		private ProgramCodeGenerator generator;

		public SetValueStrategy(ProgramCodeGenerator codeGenerator)
			: base(codeGenerator)
		{
			this.generator = codeGenerator;
		}

		public override void visitFieldAccess(MetaFieldAccess fieldAccess)
		{
			// For an undefined field nothing is printed, not even the set-call opening.
			if (!scope().isDefined(fieldAccess.accessedField(), @namespace()))
			{
				error(fieldAccess, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(fieldAccess.accessedField().toString())).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope:").append(@namespace()).append(")").toString());
				return;
			}
			SymbolDescriptor descriptor = scope().symbolDescriptor(fieldAccess.accessedField(), @namespace());
			// A list used as a field is reported, but printing goes on.
			if (descriptor.isArray())
			{
				error(fieldAccess, new global::java.lang.StringBuffer("die Liste ").append(fieldAccess.accessedField().toString()).append(" kann nicht als Feld verwendet werden").toString());
			}
			string name = StringHelper.getEscapedName(fieldAccess.accessedField().value());
			// Inside a segment but outside a structure access, local variables and parameters are
			// fetched from the runtime context by name and other fields through the topic access
			// prefix; otherwise the bare escaped name is used. Example: a parameter p in a segment
			// gives context.getVariable("p").set(context, (
			if (!this.generator.withinStructureAccess() && this.generator.withinSegment())
			{
				if (descriptor.isLokaleVariable() || descriptor.isParameter())
				{
					@out().print("context.getVariable(\"");
					@out().print(name);
					@out().print("\")");
				}
				else
				{
					this.generator.printTopicAccess();
					@out().print(name);
				}
			}
			else
			{
				@out().print(name);
			}
			@out().print(".set(context, (");
		}

		public override void visitArrayAccess(MetaArrayAccess arrayAccess)
		{
			// Prints only the set-call opening; the array expression itself is not printed here.
			@out().print(".set(context, (");
		}

		public override void visitClassificationReference(MetaClassificationReference reference)
		{
			error(reference, "eine Auspraegung kann nicht veraendert werden");
		}

		public override void visitLiteralAccess(MetaLiteralAccess literalAccess)
		{
			error(literalAccess, "ein Literal kann nicht veraendert werden");
		}

		public override void visitDate(MetaDate date)
		{
			error(date, "ein Datum kann nicht veraendert werden");
		}

		public override void visitNoValue(MetaNoValue noValue)
		{
			error(noValue, "ein Leer-Wert kann nicht veraendert werden");
		}
	}
}

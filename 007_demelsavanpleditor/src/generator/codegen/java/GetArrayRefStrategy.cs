/*
 * Prints a reference to a list symbol for ProgramCodeGenerator. Field accesses are checked to name
 * an array defined in the current scope. Depending on the generator's segment and structure state,
 * they are then printed as a context lookup, a topic access or the bare escaped name. Array
 * accesses are only checked, literals are reported as errors, and structure accesses abort
 * generation.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using System;
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	using IKVM.Attributes;

	internal class GetArrayRefStrategy : HelperVisitor
	{
		/// <summary>
		/// Kept to query withinStructureAccess and withinSegment and to call printTopicAccess,
		/// which the base type does not expose here.
		/// </summary>
		private ProgramCodeGenerator generator;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			110, 148, 98, 117, 106, 106,
			107, 234, 60, 37, 229, 70,
			162, 115, 136, 191, 12
		})]
		private SymbolDescriptor checkIfExistsAndArray(MetaIdentifier b)
		{
			// An undefined name is reported and null is returned. A defined non-list is reported
			// too, but its descriptor is still returned, so printing goes on.
			if (!this.scope().isDefined(b, this.@namespace()))
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.toString())).
				              append(" ist nicht in diesem Gueltigkeitsbereich definiert ").
				              append("(Scope:").
				              append(this.@namespace()).
				              append(")").
				              toString());
				return null;
			}
			SymbolDescriptor symbolDescriptor = this.scope().symbolDescriptor(b, this.@namespace());
			if (!symbolDescriptor.isArray())
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.toString())).
				              append(" ist keine Liste").
				              toString());
			}
			return symbolDescriptor;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			26, 137, 103
		})]
		public GetArrayRefStrategy(ProgramCodeGenerator b)
			: base(b)
		{
			this.generator = b;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			39, 173, 48, 161, 112, 141,
			144, 112, 108, 112, 226, 69,
			107, 140, 162, 142
		})]
		public override void visitFieldAccess(MetaFieldAccess b)
		{
			SymbolDescriptor symbolDescriptor = this.checkIfExistsAndArray(b.accessedField());
			string text = StringHelper.getEscapedName(b.accessedField().value());
			// Qualification happens only inside a segment and outside a structure access. Local
			// variables and parameters become context.getArray("name"), for example
			// context.getArray("x"). Every other symbol goes through printTopicAccess, including
			// an undefined one whose descriptor is null.
			if (!this.generator.withinStructureAccess() && this.generator.withinSegment())
			{
				if (symbolDescriptor != null && (symbolDescriptor.isLokaleVariable() || symbolDescriptor.isParameter()))
				{
					this.@out().print("context.getArray(\"");
					this.@out().print(text);
					this.@out().print("\")");
				}
				else
				{
					this.generator.printTopicAccess();
					this.@out().print(text);
				}
			}
			else
			{
				// Outside a segment, or within a structure access, the escaped name is printed
				// bare.
				this.@out().print(text);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			76, 141
		})]
		public override void visitArrayAccess(MetaArrayAccess b)
		{
			// Prints nothing; it only reports an undefined or non-list array.
			this.checkIfExistsAndArray(b.accessedArray());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			89, 37
		})]
		public override void visitStructureAccess(MetaStructureAccess b)
		{
			// Throws instead of reporting through error, so generation stops here.
			throw new CodegenException("Fatal Fehler: Zugriff auf Strukturen wird hier nicht unterstuetzt!");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			98, 110
		})]
		public override void visitLiteralAccess(MetaLiteralAccess b)
		{
			this.error(b, "ein Literal kann nie eine Liste sein");
		}
	}
}

/*
 * Walks value-expression nodes as a HelperVisitor and prints Java source text that yields each
 * value at run time. Field accesses are checked against the current scope, escaped through
 * StringHelper and routed to the context variable map or to the generator's topic access,
 * depending on the generator's segment and structure-access state. Literals are registered lazily
 * with a LiteralManager and printed by their managed name. Accesses then get the dereference
 * suffix fixed at construction. setLiteralManager must be called before any number or string is
 * visited, because the manager starts out null.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using IKVM.Attributes;

	internal class GetValueStrategy : de.melsavan.pleditor.generator.codegen.support.HelperVisitor
	{
		/// <summary>
		/// Supplies the segment and structure-access state, the plausi class name and the topic
		/// access prefix that decide how names are qualified.
		/// </summary>
		private ProgramCodeGenerator generator;
		/// <summary>
		/// Printed right after field and array accesses; either ".get(context)" or empty, chosen by
		/// the constructor.
		/// </summary>
		private string derefPrefix;
		/// <summary>
		/// Printed last after field, array, classification and literal accesses.
		/// </summary>
		private string derefMethod;
		private de.melsavan.pleditor.generator.codegen.support.LiteralManager literalManager;

		[LineNumberTable(new byte[] {101, 142, 173, 141, 152, 118, 176, 110})]
		private void printLiteral(de.melsavan.pleditor.generator.meta.MetaValue value)
		{
			// Defines each literal on first use, so a value seen again reuses its managed name
			// instead of being defined twice.
			if (!literalManager.literalDefinedFor(value))
			{
				literalManager.defineLiteral(value);
			}
			string literal = literalManager.literalFor(value);
			// A name containing a dot (char 46) counts as already qualified; inside a segment an
			// unqualified name such as L1 is printed as the plausi class name, a dot and L1.
			if (global::java.lang.String.instancehelper_indexOf(literal, 46) < 0 && this.generator.withinSegment())
			{
				@out().print(this.generator.getPlausiClassName());
				@out().print(".");
			}
			@out().print(literal);
		}

		[LineNumberTable(new byte[] {66, 233, 46, 103, 103, 231, 82, 103, 107, 103})]
		public GetValueStrategy(string method, ProgramCodeGenerator codeGenerator)
			: base(codeGenerator)
		{
			derefPrefix = null;
			derefMethod = null;
			literalManager = null;
			this.generator = codeGenerator;
			// With method m, a local variable x inside a segment prints as
			// context.getVariable("x").get(context) followed by m.
			derefPrefix = ".get(context)";
			derefMethod = method;
		}

		[LineNumberTable(new byte[] {83, 233, 29, 103, 103, 231, 99, 103, 107, 107})]
		public GetValueStrategy(ProgramCodeGenerator codeGenerator)
			: base(codeGenerator)
		{
			derefPrefix = null;
			derefMethod = null;
			literalManager = null;
			this.generator = codeGenerator;
			derefPrefix = "";
			derefMethod = "";
		}

		public virtual void setLiteralManager(de.melsavan.pleditor.generator.codegen.support.LiteralManager manager)
		{
			literalManager = manager;
		}

		[LineNumberTable(new byte[] {124, 153, 124, 106, 31, 5, 167, 193, 102, 102, 6, 37, 225, 69, 113, 112, 141, 144, 112, 108, 112, 194, 171, 140, 162, 172, 113, 115})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess)
		{
			// An undefined field is reported, and nothing, not even the suffix, is printed for it.
			if (!scope().isDefined(fieldAccess.accessedField(), @namespace()))
			{
				error(fieldAccess, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(fieldAccess.accessedField().toString())).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope:").append(@namespace()).append(")").toString());
				return;
			}
			de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor = scope().symbolDescriptor(fieldAccess.accessedField(), @namespace());
			string name = StringHelper.getEscapedName(fieldAccess.accessedField().value());
			// Inside a structure access or outside a segment, the escaped name is printed
			// unqualified.
			if (!this.generator.withinStructureAccess() && this.generator.withinSegment())
			{
				// Locals and parameters are looked up by name in the run-time context; other
				// symbols go through the generator's topic access prefix.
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
			@out().print(derefPrefix);
			@out().print(derefMethod);
		}

		[LineNumberTable(new byte[] {160, 111, 113, 115})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess)
		{
			@out().print(derefPrefix);
			@out().print(derefMethod);
		}

		[LineNumberTable(new byte[] {160, 122, 102, 103, 135, 141, 112, 176, 136, 112, 162, 176, 112, 108, 112, 115})]
		public override void visitClassificationReference(de.melsavan.pleditor.generator.meta.MetaClassificationReference reference)
		{
			de.melsavan.pleditor.generator.codegen.support.ClassificationRegKeyBuilder keyBuilder = new de.melsavan.pleditor.generator.codegen.support.ClassificationRegKeyBuilder();
			// The key builder visits the reference to collect its registry key, printed below as a
			// quoted string argument.
			reference.accept(keyBuilder);
			string regKey = keyBuilder.regKey();
			// The plausi prefix is added only inside a segment, as with unqualified literals.
			if (this.generator.withinSegment())
			{
				@out().print("plausi");
				@out().print(".");
			}
			if (reference.referenceByCode())
			{
				@out().print("classificationByCode");
			}
			else
			{
				@out().print("classificationByValue");
			}
			@out().print("(\"");
			@out().print(regKey);
			@out().print("\")");
			// Unlike field accesses, no derefPrefix is printed here.
			@out().print(derefMethod);
		}

		[LineNumberTable(new byte[] {160, 152, 108, 115})]
		public override void visitLiteralAccess(de.melsavan.pleditor.generator.meta.MetaLiteralAccess literalAccess)
		{
			// Double dispatch back into this visitor prints the literal through visitNumber,
			// visitBoolean, visitString or visitNoValue before the method suffix.
			literalAccess.accessedLiteral().accept(this);
			@out().print(derefMethod);
		}

		[LineNumberTable(new byte[] {160, 163, 105})]
		public override void visitNumber(de.melsavan.pleditor.generator.meta.MetaNumber number)
		{
			printLiteral(number);
		}

		[LineNumberTable(new byte[] {160, 172, 146, 112, 162, 146})]
		public override void visitBoolean(de.melsavan.pleditor.generator.meta.MetaBoolean boolean)
		{
			// Only a value equal to Boolean.TRUE prints TRUE; any other value prints FALSE, and
			// booleans bypass the literal manager.
			if (boolean.value().equals(global::java.lang.Boolean.TRUE))
			{
				@out().print("BooleanValue.TRUE");
			}
			else
			{
				@out().print("BooleanValue.FALSE");
			}
		}

		[LineNumberTable(new byte[] {160, 189, 105})]
		public override void visitString(de.melsavan.pleditor.generator.meta.MetaString text)
		{
			printLiteral(text);
		}

		[LineNumberTable(new byte[] {160, 199, 114})]
		public override void visitNoValue(de.melsavan.pleditor.generator.meta.MetaNoValue noValue)
		{
			@out().print("InvalidValue.instance()");
		}
	}
}

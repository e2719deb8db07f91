/*
 * Emits Java source that builds and registers classification objects for every Ausprägungsgruppe
 * and its nested Ausprägungen, by walking the meta model as a visitor and printing statements into
 * the current output. generate resets the shared state, declares the classi variable in the
 * caller's output, visits the groups and finally closes any open segment file. Before each group
 * or Ausprägung, startNewSegmentIfNecessary counts declarations and, once the limit is reached,
 * moves output into a new segment class whose static method is called from the previous output.
 * Each segment call hands on the same target object, so later segments can look up classifications
 * registered in earlier ones.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

/**
 * Generiert den Code für Klassifikationen.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using MetaAuspraegung = de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung;
	using MetaAuspraegungsgruppe = de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe;
	using MetaPLAuspraegung = de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung;
	using MetaProgram = de.melsavan.pleditor.generator.meta.MetaProgram;
	using MetaSignOperator = de.melsavan.pleditor.generator.meta.MetaSignOperator;
	using MetaSingleAssignment = de.melsavan.pleditor.generator.meta.MetaSingleAssignment;
	using MetaSingleValueRange = de.melsavan.pleditor.generator.meta.MetaSingleValueRange;
	using MetaSequence = de.melsavan.pleditor.generator.meta.MetaSequence;
	using MetaRangeSeries = de.melsavan.pleditor.generator.meta.MetaRangeSeries;
	using MetaInterval = de.melsavan.pleditor.generator.meta.MetaInterval;
	using MetaLiteralAccess = de.melsavan.pleditor.generator.meta.MetaLiteralAccess;
	using MetaFieldAccess = de.melsavan.pleditor.generator.meta.MetaFieldAccess;
	using MetaString = de.melsavan.pleditor.generator.meta.MetaString;
	using MetaNumber = de.melsavan.pleditor.generator.meta.MetaNumber;

	internal class ClassificationCodeGenerator : JavaCodeGenerator
	{
		/// <summary>
		/// Name of the local variable that holds the classification currently being built; every
		/// emitted register and add statement refers to it.
		/// </summary>
		private readonly static System.String CLASSI_VAR = "classi";
		private readonly static System.String CLASSI_REG_METHOD = "registerClassifications";		
		/// <summary>
		/// Parameter name of the static segment method; inside a segment, registry calls are
		/// prefixed with it instead of targeting this.
		/// </summary>
		private readonly static System.String PLAUSI_VAR = "plausi";

		private CodegenContext context;

		/// <summary>
		/// Declarations written to the current output; reset to 1 rather than 0 on a segment switch
		/// because the element that triggered the switch is written into the new segment.
		/// </summary>
		private int numOfDeclarations;
		/// <summary>
		/// Together with currentWriter, non-null only while output goes to a segment file; both
		/// null means the caller's original output.
		/// </summary>
		private System.String currentFilename;
		private global::java.io.Writer currentWriter;

		/**
		 * Nimmt nötigen Vorberechnungen vor.
		 */
		private void  preGenerate()
		{
			// Each output (the original one and every segment method) needs its own classi
			// declaration before the first assignment.
			indentNewLine();
			@out.print("Classification ");
			@out.print(CLASSI_VAR);
			@out.print(";");
			indentNewLine();
		}
		
		/**
		 * Schließt das aktuelle Segment, falls ein solches besteht.
		 */
		private void  closeCurrentSegmentIfNecessary()
		{			
			if (withinSegment())
			{
				// Closing order matters: the method is closed before the class, and the writer is
				// only released after both are printed.
				endMethodDefinition();
				endClassDefinition();

				context.destroyWriter(currentFilename, currentWriter);						
			}			
		}

		/**
		 * Startet ein neues Segment, sofern die maximale Anzahl der Klassifikationen pro Java-Datei erreicht wurde.
		 * Beendet dabei die aufrufende Methode und erstellt die neue Methode zur Registrierung der Klassifikationen;
		 * implizite Registrierung der neuen Klasse im Strang-1.
		 */
		private void  startNewSegmentIfNecessary()
		{
			// Example with a limit of 3: the counter goes 1, 2, 3 for the first three elements,
			// the fourth finds 3 >= 3, switches segment and restarts at 1.
			if (numOfDeclarations >= context.getMaxElementsInSegment(1))
			{
				numOfDeclarations = 1;

				System.String currentDatName = context.getNextPlausiSegmentClassName();
				System.String nextFilename = new System.Text.StringBuilder().Append(currentDatName).Append(".java").ToString();

				indentNewLine();
				@out.print(currentDatName);
				@out.print(".");
				@out.print(CLASSI_REG_METHOD);
				@out.print("(");
				// The first segment is called from the caller's instance method and receives this;
				// later segments are called from inside a static segment method and pass on their
				// plausi parameter, so every segment works on the same object.
				if (withinSegment())
				{
					@out.print(PLAUSI_VAR);
				}
				else
				{
					@out.print("this");
				}
				@out.print(");");

				// Aktuelles Segment beenden, falls zutreffend.
				closeCurrentSegmentIfNecessary();

				currentFilename = nextFilename;
				currentWriter = context.createWriter(currentFilename);
				
				setOutput(currentWriter);
				// A fresh file starts without the indentation inherited from the previous output.
				setIndentLevel(0);						

				@out.print("package ");
				@out.print(context.getPlausiPackage());
				@out.print(";");

				indentNewLine();
				indentNewLine();

				@out.print("import ");
                @out.print("de.melsavan.pleditor.generator.runtime.");
				@out.print("*;");
			
				indentNewLine();

				defineClass(currentDatName, "public", null);

                defineMethod("public static", "void", CLASSI_REG_METHOD,
				context.getPlausiClassName() + " " + PLAUSI_VAR);
							
				// The new static method needs its own classi declaration.
				preGenerate();
			}
			else
			{
				numOfDeclarations++;
			}
		}

		/// <summary>
		/// Prints only the opening of the constructor call; the caller prints the first argument
		/// and createEndClassificationCode supplies the name argument and the closing parenthesis.
		/// </summary>
		private void  createBeginClassificationCode(System.String classType)
		{
			indentNewLine();
			@out.print(CLASSI_VAR);
			@out.print(" = new ");
			@out.print(classType);
			@out.print("(");
		}
		
		/// <summary>
		/// Closes the constructor with the name as second argument, then registers classi under
		/// code and, if given, label. Double quotes in name and label are escaped with a backslash;
		/// code is printed as it is.
		/// </summary>
		private void  createEndClassificationCode(System.String name, System.String code, System.String label)
		{
			@out.print(", ");
			@out.print("ValueFactory.instance().valueFor(");
			@out.print("\"");
			if (name != null)
				name = name.Replace("\"", "\\\"");			
			@out.print(name);
			@out.print("\"));");
			
			indentNewLine();
			if (withinSegment())
			{
				@out.print(PLAUSI_VAR);
				@out.print(".");
			}
			@out.print("registerClassification(");
			@out.print(CLASSI_VAR);
			@out.print(", \"");
			@out.print(code);
			@out.print("\"");
			if (label != null)
			{
                @out.print(", \"");
				@out.print(label.Replace("\"", "\\\""));
				@out.print("\"");
			}
			@out.print(");");
		}	
		
		private bool withinSegment()
		{
			return (currentFilename != null && currentWriter != null);
		}
		
		/// <summary>
		/// Values 1, 2 and 3 are passed through unchanged, any other value becomes 4.
		/// </summary>
		protected internal virtual int getRuntimeIntervalType(int intervalType)
		{
			switch (intervalType)
			{
				
				case 1: 
					return (1);
				
				case 2: 
					return (2);
				
				case 3: 
					return (3);
								
				default: 
					return (4);				
			}
		}	
		/**
		 * Erzeugt den Quellcode für die Klassifikation gemäß dem übergebenen Kontext.
		 */
		[MethodImpl(MethodImplOptions.Synchronized)]
		virtual public void  generate(CodegenContext context)
		{
			this.context = context;
			
			numOfDeclarations = 0;
			currentFilename = null;
			currentWriter = null;
			
			preGenerate();
			
			visitElements(context.getPlausi().getAuspraegungsgruppen());

			// The last segment is never closed by startNewSegmentIfNecessary, so it is closed
			// here.
			closeCurrentSegmentIfNecessary();
		}
		
		
		/**
		 * Generiert die Klassifikation einer Ausprägungsgruppe.
		 */
		public override void  visitAuspraegungsgruppe(MetaAuspraegungsgruppe group)
		{
			startNewSegmentIfNecessary();
			
			createBeginClassificationCode("ClassificationGroup");
			@out.print("ValueFactory.instance().valueFor(");
			@out.print("\"");
			@out.print(group.getName());
			@out.print("\")");
			// The group is registered under "#" plus its name, the same code visitPLAuspraegung
			// uses to find a top-level Ausprägung's parent.
			createEndClassificationCode(group.getName(), "#" + group.getName(), null);
			
			indentNewLine();
			
			// Children are visited after the group has been registered, so their
			// classificationByCode lookups can find it.
			global::java.util.Iterator it = group.getAuspraegungsComps().getAuspraegungen();
			while (it.hasNext())
			{
                ((MetaAuspraegung)it.next()).accept(this);
			}
		}

		public override void  visitPLAuspraegung(MetaPLAuspraegung element)
		{
			startNewSegmentIfNecessary();
			
			MetaCustomAuspraegung element2 = (MetaCustomAuspraegung) element;
			System.String classType;
			// An Ausprägung with children becomes a ClassificationGroup so its children can be
			// added to it later.
			if (element2.sizeOfAuspraegungen() > 0)
			{
				classType = "ClassificationGroup";
			}
			else
			{
				classType = "Classification";
			}

			createBeginClassificationCode(classType);
			element2.getKodeSpezifikation().accept(this);
			createEndClassificationCode(element2.getName(), element2.getHierachicalCode(), element2.getHierachicalValue());
			
			System.String parentHCode;			
			// A nested Ausprägung attaches to its parent's hierarchical code; a top-level one
			// attaches to its group's "#name" code.
			if (element2.hasParent())
			{
                parentHCode = ((MetaCustomAuspraegung)element2.getParent()).getHierachicalCode();
            }
            else
            {
                parentHCode = "#" + element2.getGroup().getName();
            }

            indentNewLine();
            @out.print("((ClassificationGroup)");
            if (withinSegment())
            {
                @out.print(PLAUSI_VAR);
                @out.print(".");
            }
			@out.print("classificationByCode(\"");
			@out.print(parentHCode);
			@out.print("\")).addClassfication(");
			@out.print(CLASSI_VAR);
			@out.print(");");
			
			indentNewLine();
			
			// Recursion happens after this element is registered and attached, so the parent is
			// always present when a child looks it up.
			for (int i = 0; i < element.sizeOfAuspraegungen(); i++)
			{
				element.getFromAuspraegungen(i).accept(this);
			}
		}		
		
		/**
		 * Generiert den Code einer Bereichsreihe.
		 */
		public override void  visitRangeSeries(MetaRangeSeries element)
		{
			// Prints the ranges as a Java array initializer, with a comma only between elements.
			@out.print("new RangeSeries(new Range[] {");
			global::java.util.Iterator it = element.ranges();
			while (it.hasNext())
			{
                ((MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					@out.print(", ");
				}
			}
			@out.print("})");
		}
		
		public override void  visitSequence(MetaSequence element)
		{
            @out.print("new SequenceRange(");
            element.first().accept(this);
			@out.print(", ");
			element.second().accept(this);
			@out.print(", ");
			element.last().accept(this);
			@out.print(")");
		}
		
		public override void  visitFieldAccess(MetaFieldAccess element)
		{
			// Unquoted identifiers are reported as errors because only quoted strings are valid
			// here.
			error(element, "Zeichenketten müssen in Hochkommata eingeschlossen werden.");
		}
		
		public override void  visitInterval(MetaInterval element)
		{
            @out.print("new IntervalRange(");
            element.first().accept(this);
			@out.print(", ");
			element.last().accept(this);
			@out.print(", ");
			@out.print(getRuntimeIntervalType(element.type()));
			@out.print(")");
		}
		
		public override void  visitProgram(MetaProgram element)
		{
			// Only the first statement of the program is used as the code specification.
			element.statements().statementAt(0).accept(this);
		}
		
		public override void  visitSignOperator(MetaSignOperator element)
		{
			
			// For type 2 the operand is wrapped as valueFor(operand.asDouble() * (-1)); for
			// example, operand 5 yields a value of -5.0. Any other type prints the operand
			// unchanged.
			if (element.type() == 2)
			{
				@out.print("ValueFactory.instance().valueFor(");
			}
		
			element.operand().accept(this);
			
			if (element.type() == 2)
			{
				@out.print(".asDouble()");
				@out.print(" * ");
				@out.print("(-1))");
			}
		}
		
		public override void  visitSingleAssignment(MetaSingleAssignment element)
		{
			element.rightValue().accept(this);
		}
		
		public override void  visitSingleValueRange(MetaSingleValueRange element)
		{
			@out.print("new SingleValueRange(");
			element.value().accept(this);
			@out.print(")");
		}
		
		public override void  visitLiteralAccess(MetaLiteralAccess element)
		{
			element.accessedLiteral().accept(this);
		}
		
		public override void  visitNumber(MetaNumber element)
		{
			@out.print("new NumberValue(");
			@out.print(element.value().ToString());
			@out.print(")");
		}
		
		public override void  visitString(MetaString element)
		{
			@out.print("new StringValue(\"");
			// The string content goes through StringHelper.getEscapedStringValue before being
			// placed inside the Java quotes.
			@out.print(StringHelper.getEscapedStringValue(element.value()));
			@out.print("\")");
		}
	}
}

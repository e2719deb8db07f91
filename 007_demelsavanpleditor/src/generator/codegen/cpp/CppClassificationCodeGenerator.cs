/*
 * Emits C++ source text that builds a tree of Classification objects from a meta model, by
 * visiting its nodes and printing to the shared output. A visit to an Auspraegungsgruppe prints a
 * root classification whose code is "#" plus the group name, then visits each of its
 * Auspraegungen. Each PL Auspraegung prints its own classification, registers it, and attaches it
 * to its parent's classification. Value and range nodes print C++ address-of expressions that
 * become the first constructor argument. Every statement reuses the one variable that
 * preGeneration declares, so that declaration has to be printed before any of these statements.
 */
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
namespace de.melsavan.pleditor.generator.codegen.cpp
{
    [Modifiers(Modifiers.Synchronized, true)]
    internal class CppClassificationCodeGenerator : HelperVisitor
    {
        /// <summary>
        /// The single C++ pointer that every generated statement reassigns; each classification is
        /// built into it, registered and linked before the next one overwrites it.
        /// </summary>
        private const string CLASSI_VAR = "classi";

        /// <summary>
        /// Opens "classi = new Classification(" on a new indented line; the caller then prints the
        /// value expression, and createEndClassificationCode closes the call.
        /// </summary>
        [LineNumberTable(new byte[] { 160, 197, 102, 112, 114 })]
        private void createBeginClassificationCode()
        {
            indentNewLine();
            @out().print(CLASSI_VAR);
            @out().print(" = new Classification(");
        }

        /// <summary>
        /// Closes the constructor with the escaped name as a quoted second argument, using an empty
        /// string when the name is null. It then prints registerClassification(classi, "c") and
        /// adds an escaped third argument only when d is non-null. c is printed without escaping.
        /// </summary>
        [LineNumberTable(new byte[]
	{
		160, 210, 112, 131, 103, 162, 136, 108,
		144, 102, 112, 112, 112, 108, 144, 131,
		112, 113, 176, 114
	})]
        private void createEndClassificationCode(string b, string c,
            string d)
        {
            @out().print(", \"");
            b = b != null
                ? StringHelper.getEscapedStringValue(b)
                : "";
            @out().print(b);
            @out().print("\");");
            indentNewLine();
            @out().print("registerClassification(");
            @out().print(CLASSI_VAR);
            @out().print(", \"");
            @out().print(c);
            @out().print("\"");
            if (d != null)
            {
                @out().print(", \"");
                @out().print(StringHelper.getEscapedStringValue(d));
                @out().print("\"");
            }
            @out().print(");");
        }

        [LineNumberTable(new byte[] { 18, 105 })]
        public CppClassificationCodeGenerator(HelperVisitorAdapter b)
            : base(b)
        {
        }

        /// <summary>
        /// Prints the declaration "Classification* classi;" that all later assignments rely on.
        /// </summary>
        [LineNumberTable(new byte[]
	{
		27, 102, 112, 112, 112, 104
	})]
        public virtual void preGeneration()
        {
            indentNewLine();
            @out().print("Classification* ");
            @out().print(CLASSI_VAR);
            @out().print(";");
            indentNewLine();
        }

        /// <summary>
        /// The group name is used both as the StringValue and as the name. For a group "Farbe" the
        /// code is "#Farbe", which top-level children later use as their parent code. No
        /// hierarchical value is passed, so the register call has two arguments.
        /// </summary>
        [LineNumberTable(new byte[]
	{
		42, 102, 112, 113, 112, 97, 102, 106,
		43, 133, 225, 60, 229, 70, 134, 108,
		130, 17, 200
	})]
        public override void visitAuspraegungsgruppe(
            MetaAuspraegungsgruppe b)
        {
            createBeginClassificationCode();
            @out().print("&StringValue(\"");
            @out().print(b.getName());
            @out().print("\")");
            createEndClassificationCode(b.getName(),
                new StringBuffer("#").append(b.getName())
                    .toString(), null);
            indentNewLine();
            Iterator c = b.getAuspraegungsComps().getAuspraegungen();
            while (c.hasNext())
                ((MetaAuspraegung) c.next()).accept(this);
        }

        [LineNumberTable(new byte[]
	{
		66, 135, 102, 108, 97, 102, 102, 230,
		61, 229, 71, 168, 48, 129, 194, 106,
		48, 37, 225, 69, 102, 112, 108, 112,
		112, 176, 102, 132, 13, 205
	})]
        public override void visitPLAuspraegung(MetaPLAuspraegung b)
        {
            // The PL node is treated as a MetaCustomAuspraegung to reach its code, hierarchy and
            // group accessors.
            var c = (MetaCustomAuspraegung) (object) b;
            createBeginClassificationCode();
            // The code specification prints the value expression between the constructor's opening
            // and closing parts.
            c.getKodeSpezifikation().accept(this);
            createEndClassificationCode(c.getName(), c.getHierachicalCode(),
                c.getHierachicalValue());
            // A nested entry links under its parent's hierarchical code. A top-level entry links
            // under its group's root code, "#" plus the group name, which matches the code created
            // in visitAuspraegungsgruppe.
            string d;
            if (c.hasParent())
                d = ((MetaCustomAuspraegung) (object) c.getParent())
                    .getHierachicalCode();
            else
                d = new StringBuffer("#").append(c.getGroup().getName()).toString();
            indentNewLine();
            @out().print("((Classification*)getClassificationByCode(\"");
            @out().print(d);
            @out().print("\"))->addClassification(");
            @out().print(CLASSI_VAR);
            @out().print(");");
            indentNewLine();
            // Children are visited only after their parent's statements have been printed, so each
            // child's lookup refers to a code that was registered earlier in the output.
            for (int i = 0; i < b.sizeOfAuspraegungen(); i++)
                b.getFromAuspraegungen(i).accept(this);
        }

        [LineNumberTable(new byte[]
	{
		110, 137, 112, 145, 103, 130, 112, 241,
		61, 232, 70, 112, 98, 137, 143
	})]
        public override void visitRangeSeries(MetaRangeSeries b)
        {
            // More than one range prints "&RangeSeries(count, r1, r2, ...)", for example
            // "&RangeSeries(2, r1, r2)". A single range prints just that range, and zero ranges
            // print nothing.
            if (b.numberOfRanges() > 1)
            {
                @out().print("&RangeSeries(");
                @out().print(b.numberOfRanges());
                Iterator c = b.ranges();
                while (c.hasNext())
                {
                    @out().print(", ");
                    ((MetaElement) c.next()).accept(this);
                }
                @out().print(")");
            } else if (b.numberOfRanges() == 1)
                b.rangeAt(0).accept(this);
        }

        [LineNumberTable(new byte[]
	{
		160, 72, 144, 108, 112, 108, 112, 140,
		114
	})]
        public override void visitSequence(MetaSequence b)
        {
            @out().print("&SequenceRange(");
            b.first().accept(this);
            @out().print(", ");
            b.second().accept(this);
            @out().print(", ");
            b.last().accept(this);
            @out().print(")");
        }

        [LineNumberTable(new byte[] { 160, 85, 97, 97, 5, 167 })]
        public override void visitFieldAccess(MetaFieldAccess b)
        {
            // Field access is not allowed here and is reported as an error; the message says that
            // strings must be enclosed in quotes.
            error(b,
                "Zeichenketten müssen in Hochkommata eingeschlossen werden.");
        }

        [LineNumberTable(new byte[]
	{
		160, 96, 144, 108, 112, 108, 112, 150,
		114
	})]
        public override void visitInterval(MetaInterval b)
        {
            @out().print("&IntervalRange(");
            b.first().accept(this);
            @out().print(", ");
            b.last().accept(this);
            @out().print(", ");
            // The interval type becomes the third argument, mapped to its runtime name by
            // CppSettings.
            @out().print(
                CppSettings.getRuntimeIntervalType(b.type()));
            @out().print(")");
        }

        [LineNumberTable(new byte[] { 160, 109, 116 })]
        public override void visitProgram(MetaProgram b)
        {
            // Only the first statement is visited.
            b.statements().statementAt(0).accept(this);
        }

        [LineNumberTable(new byte[]
	{
		160, 117, 137, 176, 140, 137, 112, 112,
		146
	})]
        public override void visitSignOperator(MetaSignOperator b)
        {
            // Only sign type 2 wraps its operand, producing "&NumberValue(operand->asReal() *
            // (-1))". Any other type prints the operand unchanged.
            if (b.type() == 2)
                @out().print("&NumberValue(");
            b.operand().accept(this);
            if (b.type() == 2)
            {
                @out().print("->asReal()");
                @out().print(" * ");
                @out().print("(-1))");
            }
        }

        [LineNumberTable(new byte[] { 160, 138, 110 })]
        public override void visitSingleAssignment(
            MetaSingleAssignment b)
        {
            // Only the right-hand value matters for the generated expression.
            b.rightValue().accept(this);
        }

        [LineNumberTable(new byte[] { 160, 148, 110 })]
        public override void visitSingleValueRange(
            MetaSingleValueRange b)
        {
            b.value().accept(this);
        }

        [LineNumberTable(new byte[] { 160, 156, 110 })]
        public override void visitLiteralAccess(MetaLiteralAccess b)
        {
            b.accessedLiteral().accept(this);
        }

        [LineNumberTable(new byte[]
	{
		160, 164, 112, 118, 114
	})]
        public override void visitNumber(MetaNumber b)
        {
            @out().print("&NumberValue(");
            // The number is printed via its value's toString inside NumberValue.
            @out().print(b.value().toString());
            @out().print(")");
        }

        [LineNumberTable(new byte[]
	{
		160, 174, 112, 103, 131, 102, 162, 135,
		108, 114
	})]
        public override void visitString(MetaString b)
        {
            @out().print("&StringValue(\"");
            string c = b.value();
            // A null string is printed as an empty StringValue; any other string is escaped before
            // it is placed inside the quotes.
            c = c != null
                ? StringHelper.getEscapedStringValue(c)
                : "";
            @out().print(c);
            @out().print("\")");
        }
    }
}

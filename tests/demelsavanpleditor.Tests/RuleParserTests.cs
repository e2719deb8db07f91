/*
 * Parses spec-language code with Helper.metaStructureFor into a MetaProgram and checks the result
 * in three ways. It checks which meta class the first statement becomes, how one expression nests
 * and where it starts, and the line and column of the first message of a SpecLangParseException
 * for faulty code. A last theory sends the printer's output back through parser and printer and
 * requires identical text.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;
using de.melsavan.pleditor.generator.parser.speclanguage;
using Xunit;

public class RuleParserTests
{
    /// <summary>
    /// Each row pairs one statement form with the exact class Assert.IsType expects, so a subclass
    /// would not pass. Rows that pack sets, ranges and calls into a WENN still check only the outer
    /// MetaConditionalStatement.
    /// </summary>
    [Theory]
    [InlineData("VAR a, b", typeof(MetaVarDeclaration))]
    [InlineData("a := 1 + 2 * -3", typeof(MetaSingleAssignment))]
    [InlineData("WENN a > 1 UND NICHT b = 'x' DANN a := 1 SONST a := 2 ENDE", typeof(MetaConditionalStatement))]
    [InlineData("WIEDERHOLE SOLANGE a < 10 a := a + 1 ENDE", typeof(MetaWhileLoop))]
    [InlineData("RUECKGABE &SUMME(a, 2)", typeof(MetaReturnStatement))]
    [InlineData("FEHLER 3", typeof(MetaErrorStatement))]
    [InlineData("PRUEFE ALTER_PLAUSIBEL", typeof(MetaPruefeStatement))]
    [InlineData("WENN a IN {1, 3++5} ODER a HAT TYP GANZZAHL ('##') DANN ABBRUCH ENDE", typeof(MetaConditionalStatement))]
    [InlineData("WIEDERHOLE FUER i := 1 BIS ANZAHL VON x SCHRITTWEITE 2 y[i] := 0 ENDE", typeof(MetaForNextLoop))]
    [InlineData("FUER JEDES k IN {1, 2} GIB k AUS ENDE", typeof(MetaForEachLoop))]
    [InlineData("ABLAUF Standard", typeof(MetaAblaufStatement))]
    [InlineData("WENN IST volljaehrig UND EXISTIERT MINDESTENS 2 kinder DANN s := SUMME kinder.alter + INDEX VON k ENDE", typeof(MetaConditionalStatement))]
    [InlineData("WENN NICHT feld IN #GESCHLECHT ODER feld = #GESCHLECHT.'weiblich' DANN FEHLER 4 ENDE", typeof(MetaConditionalStatement))]
    [InlineData("d := DATUMSWERT('01.02.2020', 'TT.MM.JJJJ')", typeof(MetaSingleAssignment))]
    [InlineData("t := DATUMSWERT('12:30', 'SS:mm')", typeof(MetaSingleAssignment))]
    [InlineData("adresse := Satz1[Q_Satz1].ALTER", typeof(MetaSingleAssignment))]
    [InlineData("MAPPEN", typeof(MetaMapStatement))]
    [InlineData("SATZ LOESCHEN kinder[2]", typeof(MetaSetStatement))]
    [InlineData("THEMENBEREICH adresse MIT ABLAUF Standard", typeof(MetaAblaufStatement))]
    [InlineData("FUER JEDES k IN kinder {1, 3..9}, ALLE GIB k AUS ENDE", typeof(MetaForEachLoop))]
    [InlineData("a, b := 1", typeof(MetaMultiAssignment))]
    [InlineData("FELD alter", typeof(MetaCheckFeldStatement))]
    [InlineData("FUER kinder alter := WERT ENDE", typeof(MetaHierarchicalForEachLoop))]
    [InlineData("WENN FUER JEDES k IN x[ALLE] GILT (k > 1) DANN ABBRUCH ENDE", typeof(MetaConditionalStatement))]
    [InlineData("x := MATERIAL m(a = #K.1; b)", typeof(MetaSingleAssignment))]
    public void StatementKindsBuildTheirMetaElements(string code, System.Type kind)
    {
        MetaProgram program = Helper.metaStructureFor(code);
        // Only the statement at index 0 is inspected; anything parsed after it would go unchecked.
        Assert.IsType(kind, program.statements().statementAt(0));
    }

    [Fact]
    public void ExpressionsNestByPrecedenceWithLocations()
    {
        // For 1 + 2 * 3 the assigned value is a MetaFactor wrapping the addition, and its second
        // operand wraps the multiplication, so the tree reads 1 + (2 * 3). Left-to-right parsing
        // would put MULT outermost and fail the next asserts.
        var stmt = (MetaSingleAssignment)Helper.metaStructureFor("x := 1 + 2 * 3").statements().statementAt(0);
        var sum = (MetaMathOperator)((MetaFactor)stmt.rightValue().value()).adaptedObject();
        Assert.Equal(MetaMathOperator.OPERATOR_PLUS, sum.type());
        Assert.Equal(MetaMathOperator.OPERATOR_MULT, ((MetaMathOperator)sum.secondOperand().adaptedObject()).type());
        // Positions count from 1: the statement begins at the first character of the first line.
        Assert.Equal(1, stmt.startLine());
        Assert.Equal(1, stmt.startColumn());
    }

    [Theory]
    [InlineData("WENN a > 1\n  a := 2\nENDE", 2, 3)]
    [InlineData("a := 'offen", 1, 6)]
    [InlineData("WENN a IN {1..9} DANN ABBRUCH ENDE", 1, 13)]
    [InlineData("SATZ ERSETZEN x", 1, 6)]
    [InlineData("THEMENBEREICH t ABLAUF a", 1, 17)]
    [InlineData("x := MATERIAL m(a; b)", 1, 6)]
    public void FaultyCodeGivesTheErrorWithItsPosition(string code, int line, int column)
    {
        // Only the first message of the exception is checked, so any further messages are not
        // constrained.
        var e = Assert.Throws<SpecLangParseException>(() => Helper.metaStructureFor(new ElementMessageContext(1, "p1", "P"), code));
        AbstractMessage message = e.messages()[0];
        Assert.Equal(line, message.line());
        Assert.Equal(column, message.column());
    }

    [Theory]
    [InlineData("WENN a > 1 UND NICHT b = 'x' DANN a := (1 + 2) * -3 SONST FEHLER 2 ENDE")]
    [InlineData("WIEDERHOLE FUER i := 1 BIS 10 SCHRITTWEITE 2 y[i] := &SUMME(i, 2) ENDE")]
    [InlineData("WENN a IN {1, 3++5} ODER a HAT TYP GANZZAHL ('##') DANN RUECKGABE LEER ENDE")]
    [InlineData("FUER JEDES k IN kinder {1, 3..9}, ALLE SATZ ANLEGEN Satz1[k].ALTER ENDE MAPPEN")]
    [InlineData("THEMENBEREICH adresse[2] MIT ABLAUF Standard(1, 'x')")]
    [InlineData("a, b := MATERIAL m(a = #K.1; b)\nFUER kinder FELD alter ENDE")]
    [InlineData("WENN FUER JEDES k IN x[ALLE] {1, 2} GILT (k > WERT) DANN ABBRUCH ENDE")]
    public void PrintedCodeParsesToTheSameTree(string code)
    {
        // The first print is compared with a reprint of its own parse, not with the input, so the
        // input's layout may differ; the printer's output must parse and print back to the same
        // text.
        var printer = new de.melsavan.pleditor.generator.codegen.pl.PrettyPrinter();
        string printed = printer.generate(Helper.metaStructureFor(code));
        // A new PrettyPrinter does the second round, so the result does not depend on state kept
        // in the first instance.
        Assert.Equal(printed, new de.melsavan.pleditor.generator.codegen.pl.PrettyPrinter().generate(Helper.metaStructureFor(printed)));
    }
}

/*
 * Rewrites identifiers by reprinting code: convert parses the text into a meta structure and hands
 * it to a Converter, a PrettyPrinter whose visitIdentifier looks each name up in dsbToRawMap and
 * prints the mapped raw name when one exists. Hooks for assignment targets and indices keep
 * withinSetAccess current, so forSetAccess chooses whether written or read names are renamed.
 * Structure accesses push their dotted path on a stack, so selected members are looked up under
 * their full path.
 */
using System;
using de.melsavan.pleditor.generator.meta;
namespace de.melsavan.pleditor.generator.codegen.pl {
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synchronized)]
internal class DsbToRawNameConverterImpl : global::java.lang.Object, DsbToRawNameConverter {
#pragma warning disable 1591
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTable(41)]
public DsbToRawNameConverterImpl() {}

public virtual string convert(string code, bool forSetAccess, global::java.util.Hashtable dsbToRawMap) {
    return new Converter(this, forSetAccess, dsbToRawMap).generate(de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(code), code);
}
#pragma warning restore 1591

[IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
internal class Converter : PrettyPrinter {
#pragma warning disable 1591
private bool forSetAccess;
private global::java.util.Hashtable dsbToRawMap;
/// <summary>
/// True while an assignment's left side is printed, except inside its index expressions.
/// </summary>
private bool withinSetAccess;
/// <summary>
/// Dotted paths of the structure accesses being printed; the top belongs to the innermost one.
/// </summary>
private global::java.util.Stack structureStack;
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
internal DsbToRawNameConverterImpl __outer_DsbToRawNameConverterImpl;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[System.Runtime.CompilerServices.SpecialName]
public static void ensureInitialized() { }

public Converter(DsbToRawNameConverterImpl outer, bool forSetAccess, global::java.util.Hashtable dsbToRawMap) {
    __outer_DsbToRawNameConverterImpl = outer;
    this.forSetAccess = forSetAccess;
    this.dsbToRawMap = dsbToRawMap;
    withinSetAccess = false;
    structureStack = new global::java.util.Stack();
}

protected internal override void printAssignmentLeftValue(MetaValueAccess valueAccess) {
    // The old value is restored rather than cleared, so nested printing returns to the outer
    // state.
    bool previous = withinSetAccess;
    withinSetAccess = true;
    base.printAssignmentLeftValue(valueAccess);
    withinSetAccess = previous;
}

protected internal override void printIndex(MetaFactor factor) {
    bool previous = withinSetAccess;
    // An index inside an assignment target is read, not written, so it is printed as outside the
    // target.
    withinSetAccess = false;
    base.printIndex(factor);
    withinSetAccess = previous;
}

/// <summary>
/// Builds the dotted path of the structure being selected from by walking the structureAccess chain
/// inward and prepending each name. For a.b.c, access.structureAccess() is a.b: the loop prepends
/// b, the final step prepends a, and c is then looked up as a.b.c.
/// </summary>
protected internal override void printStructureSelectedElement(MetaStructureAccess access) {
    global::java.lang.StringBuffer path = new global::java.lang.StringBuffer();
    MetaValueAccess current = access.structureAccess();
    while (current is MetaStructureAccess) {
        if (path.length() > 0) {
            path.insert(0, '.');
        }
        MetaStructureAccess nested = (MetaStructureAccess)current;
        // Each selected element must be a field or array access; anything else fails the array
        // cast.
        if (nested.selectedElement() is MetaFieldAccess) {
            path.insert(0, ((MetaFieldAccess)nested.selectedElement()).accessedField().value());
        } else {
            path.insert(0, ((MetaArrayAccess)nested.selectedElement()).accessedArray().value());
        }
        current = nested.structureAccess();
    }
    if (path.length() > 0) {
        path.insert(0, '.');
    }
    if (current is MetaFieldAccess) {
        path.insert(0, ((MetaFieldAccess)current).accessedField().value());
    } else {
        path.insert(0, ((MetaArrayAccess)current).accessedArray().value());
    }
    // The path exists only during the base call, so identifiers printed there see it and later
    // ones do not.
    structureStack.push(path.toString());
    base.printStructureSelectedElement(access);
    structureStack.pop();
}

public override void visitIdentifier(MetaIdentifier identifier) {
    string name = identifier.value();
    // Renames only inside assignment targets when forSetAccess is true, and only outside them when
    // it is false.
    if (forSetAccess && withinSetAccess || !forSetAccess && !withinSetAccess) {
        string key;
        if (!structureStack.isEmpty()) {
            // Only the top path is used; it already runs from the outermost name.
            key = (string)structureStack.peek() + "." + name;
        } else {
            key = name;
        }
        string rawName = (string)dsbToRawMap.get(key);
        // Names without a map entry are printed unchanged.
        if (rawName != null) {
            name = rawName;
        }
    }
    print(name);
}

[IKVM.Attributes.HideFromJava]
static Converter() {
    PrettyPrinter.ensureInitialized();
}
#pragma warning restore 1591
}

}
}

/*
 * Describes one kind of difference between two meta elements: the element's type changed from the
 * first element to the second. The base DiffResult takes both elements and two numbers, and this
 * class reads the elements back through getMetaElement1 and getMetaElement2. getDiffDescription
 * builds a German sentence naming both elements once and then reuses it.
 * getDiffDescriptionAsHtmlPart builds a fresh HTML fragment on every call: a heading, then a
 * two-column table with the runtime class of each element.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.diff
{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super, true)]
internal sealed class DiffResultElementTypeChanged : de.melsavan.pleditor.generator.codegen.diff.DiffResult
{
    
    /// <summary>
    /// Holds the built description text. It stays null until the first getDiffDescription call
    /// fills it.
    /// </summary>
    private string description;
    
    [LineNumberTable(new byte[] { 159, 188, 237, 50, 231, 79 })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal DiffResultElementTypeChanged(de.melsavan.pleditor.generator.meta.MetaElement metaElement1, de.melsavan.pleditor.generator.meta.MetaElement metaElement2, int number1, int number2)
        : base(metaElement1, metaElement2, number1, number2)
        {
        
        // Starting from null makes the first getDiffDescription call build the text.
        description = null;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [LineNumberTable(55)]
    public global::java.lang.Class getClass1()
    {
        // Gives the runtime Java class of the first meta element, which fills the left data cell
        // of the HTML table.
        return global::java.lang.Object.instancehelper_getClass(getMetaElement1());
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [LineNumberTable(64)]
    public global::java.lang.Class getClass2()
    {
        // Gives the runtime class of the second meta element, which fills the right data cell.
        return global::java.lang.Object.instancehelper_getClass(getMetaElement2());
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] { 21, 107, 102, 119, 109, 108, 119, 172, 108, 119, 109, 108, 119, 172, 172 })]
    public sealed override string getDiffDescription()
    {
        // Later calls skip this block and return the stored string, so the text is built only once
        // per instance.
        if (description == null)
        {
            global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
            // For example, with long names A and B, where only the first is a MetaMelsavanObjekt
            // named x, the result is "A (Name: x) wurde geändert zu B".
            stringBuffer.append(de.melsavan.pleditor.generator.codegen.diff.DiffElement.getDiffElement(getMetaElement1()).getLongName());
            // The name suffix is added only for MetaMelsavanObjekt instances, since other meta
            // elements have no getName here.
            if (getMetaElement1() is de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)
            {
                stringBuffer.append(" (Name: ");
                stringBuffer.append(((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)getMetaElement1()).getName());
                stringBuffer.append(")");
            }
            stringBuffer.append(" wurde geändert zu ");
            stringBuffer.append(de.melsavan.pleditor.generator.codegen.diff.DiffElement.getDiffElement(getMetaElement2()).getLongName());
            if (getMetaElement2() is de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)
            {
                stringBuffer.append(" (Name: ");
                stringBuffer.append(((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)getMetaElement2()).getName());
                stringBuffer.append(")");
            }
            description = stringBuffer.ToString();
        }
        return description;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] { 49, 134, 127, 12, 159, 8, 134, 108, 108, 131, 136, 108, 108, 131, 136, 108, 
        172, 108, 127, 2, 127, 2, 108, 140 })]
    public override string getDiffDescriptionAsHtmlPart(int width, string header1, string header2)
    {
        global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
        // The heading names only the first element's long name. The second element's long name
        // does not appear in the HTML.
        stringBuilder.append("<p>Attribut <b>").append(de.melsavan.pleditor.generator.codegen.diff.DiffElement.getDiffElement(getMetaElement1()).getLongName()).append("</b> geändert</p><br>");
        // The table width is 77 percent of the given width, appended as a double. For example, a
        // width of 600 gives "462.0px".
        stringBuilder.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width: ").append(width * 0.77).append("px;\">");
        // The header row is written only if at least one header is non-null. A null header leaves
        // its cell empty.
        if (header1 != null || header2 != null)
        {
            stringBuilder.append("<tr>");
            stringBuilder.append("<th style=\"border-left: 1px solid silver; border-top: 1px solid silver; border-right: 1px solid silver;\">");
            if (header1 != null)
            {
                stringBuilder.append(header1);
            }
            stringBuilder.append("</th>");
            // The second cell has no left border, because the first cell's right border already
            // divides the two columns.
            stringBuilder.append("<th style=\"border-top: 1px solid silver; border-right: 1px solid silver;\">");
            if (header2 != null)
            {
                stringBuilder.append(header2);
            }
            stringBuilder.append("</th>");
            stringBuilder.append("</tr>");
        }
        stringBuilder.append("<tr>");
        // Each data cell shows the text form of the element's Class object rather than a long
        // name.
        stringBuilder.append("<td valign=\"top\" style=\"border-left: 1px solid silver; border-top: 1px solid silver; border-right: 1px solid silver; border-bottom: 1px solid silver;\">").append(getClass1().ToString()).append("</td>");
        stringBuilder.append("<td valign=\"top\" style=\"border-top: 1px solid silver; border-right: 1px solid silver; border-bottom: 1px solid silver;\">").append(getClass2().ToString()).append("</td>");
        stringBuilder.append("</tr> ");
        stringBuilder.append("</table>");
        return stringBuilder.ToString();
    }
}
}

/*
 * Publishes ErrorMessages through a static read-only property that Java code sees, via IKVM, as a
 * public static final field.
 */
namespace de.ralvavik.svcheck
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    public partial class DuaError : global::java.lang.Object
    {
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static string[] m_strPfdSvchkDuaError
        {
            // Hides the getter method from Java, leaving only the field view.
            [global::IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return ErrorMessages;
            }
        }
    }
}

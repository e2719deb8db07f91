/*
 * A four-byte sequential struct used only through pointers; Assign passes a target and source
 * pair, and Destroy a single value, straight on to Module1 helpers.
 */
namespace ATL
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal unsafe struct NativeValue
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static void Assign(NativeValue* target, NativeValue* source)
        {
            Module1.ckl(target, source);
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void Destroy(NativeValue* value)
        {
            Module1.ckr(value);
        }
    }
}

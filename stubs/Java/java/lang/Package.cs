// Stand-in for java.lang.Package (IKVM is not served): the namespace of a class.
namespace java.lang
{
    public sealed class Package : Object
    {
        private readonly string name;
        internal Package(string name) { this.name = name ?? ""; }
        public string getName() => name;
    }
}

using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FenbeVia.Tests")]

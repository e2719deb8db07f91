// The part's classes are internal, as IKVM's package-private ones were; the tests reach them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("demelsavanpleditor.Tests")]

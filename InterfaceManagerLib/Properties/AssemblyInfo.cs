using System.Runtime.CompilerServices;

// The event provider is internal, as the type-library importer makes it: the tests and the example use it directly.
[assembly: InternalsVisibleTo("VALLAREX.Tests")]
[assembly: InternalsVisibleTo("InterfaceManagerExample")]

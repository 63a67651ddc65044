using System.Runtime.CompilerServices;

// The tests drive the forms and read the settings, which are internal.
[assembly: InternalsVisibleTo("TALVEBEX.Tests")]

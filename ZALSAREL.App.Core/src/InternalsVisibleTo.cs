using System.Runtime.CompilerServices;

// The build sets GenerateAssemblyInfo to false, so <InternalsVisibleTo> items in the project file
// generate nothing; the pages' and the implementations' tests build the app's container from ZALSAREL.App.Core's
// internal registrations.
[assembly: InternalsVisibleTo("ZALSAREL.App.Extensions.Tests")]
[assembly: InternalsVisibleTo("ZALSAREL.Implementations.Tests")]
[assembly: InternalsVisibleTo("ZALSAREL.App.Tests")]
[assembly: InternalsVisibleTo("ZALSAREL.App.Overlay")]

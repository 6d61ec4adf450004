using System.Runtime.CompilerServices;

// The build sets GenerateAssemblyInfo to false, so <InternalsVisibleTo> items in the project file
// generate nothing; the pages' tests group displays through DisplayIdentify's internal step.
[assembly: InternalsVisibleTo("ZALSAREL.App.Extensions.Tests")]

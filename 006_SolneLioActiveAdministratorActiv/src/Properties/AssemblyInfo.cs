using System.Runtime.CompilerServices;

// The template and applied-paths stores are internal; the Active Templates view builds on them.
[assembly: InternalsVisibleTo("SolneLio.Active_Administrator.Active_Templates.UI")]
[assembly: InternalsVisibleTo("SolneLio.Active_Administrator.Active_Templates.Tests")]

using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SolneLio.Active_Administrator.Active_Templates.Tests")]

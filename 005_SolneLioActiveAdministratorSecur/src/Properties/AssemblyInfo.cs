using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SolneLio.Active_Administrator.Security.Tests")]

using System.Runtime.CompilerServices;

// The PostgreSQL module (016) uses the provider's internal helpers (Devart.Common.Utils), as a friend assembly.
[assembly: InternalsVisibleTo("Devart.DbForge.PostgreSql")]

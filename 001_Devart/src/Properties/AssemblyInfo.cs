using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("001_Devart.Tests")]

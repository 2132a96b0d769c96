/*
 * Identifies PostgreSQL snippet locations through the shared PostgreSQL provider id and the fixed
 * provider name "PostgreSQL".
 */
using System;
using System.Runtime.InteropServices;
using Devart.DbForge.SqlComplete;

namespace PostgreSqlCompletion
{
  internal sealed class PgSqlSnippetLocationProvider : SnippetLocationProvider
  {
    public override Guid ProviderId
    {
      get
      {
        return Devart.DbForge.Constants.PgSqlProviderId;
      }
    }
    protected override string ProviderName
    {
      get
      {
        return "PostgreSQL";
      }
    }
  }
}

/*
 * Adjusts the generic data comparison object for PostgreSQL. It returns an empty metadata cache
 * key name for a null object and allows views to be synchronized in addition to the types the base
 * accepts.
 */
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql;

public class PgSqlDataComparisonObject : DataComparisonObject
{
  public PgSqlDataComparisonObject(IIocContainer container)
    : base(container)
  {
  }

  public override string GetObjectFullName(GetFullNamePurpose purpose, IDbObject dbObject, IOptionGroup options, IServerInformation serverInfo)
  {
    // Only the MetadataCacheKey purpose gets the null check. Other purposes go straight to the
    // base, even with a null object.
    if (purpose != GetFullNamePurpose.MetadataCacheKey)
    {
      return base.GetObjectFullName(purpose, dbObject, options, serverInfo);
    }
    if (dbObject == null)
    {
      return string.Empty;
    }
    return base.GetObjectFullName(purpose, dbObject, options, serverInfo);
  }

  protected override bool CanSynchronizeObjectOfType(string objectType)
  {
    // Views are accepted when the base rejects them. The base's answer stands for every other
    // type.
    if (!base.CanSynchronizeObjectOfType(objectType))
    {
      return objectType == "View";
    }
    return true;
  }
}

using System;
using DotNetType = System.Type;
using System.Collections;
using System.Data;
using System.Data.Common;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  #region PgSqlAttribute

  /// <summary><para>
  /// Describes a field.</para></summary>
  public class PgSqlAttribute
  {
    #region Fields

    internal string columnName;
    internal int columnOrdinal;
    private int typeOid;
    internal PgSqlType dbType;
    private PgSqlRowType type;
    internal PgSqlRowType rowType;
    private bool allowDateTimeOffset;

    #endregion

    #region Constructors

    internal PgSqlAttribute(int typeOid, PgSqlRowType ct, PgSqlConnection internConn)
    {
      this.typeOid = typeOid;
      this.type = ct;
      this.dbType = DataTypeMapper.FindByOid(typeOid);
      // This is false unless the internal connection is a ConnectionContext.
      this.allowDateTimeOffset = internConn.GetInternalConnection() is ConnectionContext ? ((ConnectionContext)internConn.GetInternalConnection()).GetConnectionParameters().AllowDateTimeOffset : false;
    }

    #endregion

    #region Properties

    /// <summary><para>
    /// Gets the name of the field.</para></summary>
    public string Name
    {
      get
      {
        return columnName;
      }
    }

    internal int TypeOid
    {
      get
      {
        return typeOid;
      }
    }

    /// <summary><para>
    /// Gets the internal type of this field.</para></summary>
    public PgSqlType DbType
    {
      get
      {
        return dbType;
      }
    }

    public PgSqlRowType RowType
    {
      get
      {
        return rowType;
      }
    }

    public string TypeName
    {
      get
      {
        // Without a row type the name comes from the mapped type, and otherwise the row type's own
        // name is returned.
        if (type == null)
          return PgSqlUtils.PgSqlTypeToString(dbType);
        return this.type.Name;
      }
    }

    internal bool AllowDateTimeOffset
    {
      get
      {
        return allowDateTimeOffset;
      }
    }

    #endregion

  }

  #endregion

  #region PgSqlAttributeCollection

  /// <summary><para>
  /// Represents a collection of <b>PgSqlAttribute</b>.</para></summary>
  public sealed class PgSqlAttributeCollection : CollectionBase
  {

    #region Constructors

    internal PgSqlAttributeCollection()
    {
    }

    #endregion

    #region Properties

    /// <summary><para>
    /// Returns the <see cref="PgSqlAttribute"/>
    /// with the specified name in the collection.</para></summary>
    /// <param name="name">
    /// <para>The name of the <see cref="PgSqlAttribute"/> to return.</para></param>
    /// <returns><para>A <see cref="PgSqlAttribute"/>
    /// with the specified name in the collection.</para></returns>
    /// <exception cref="InvalidOperationException"> 
    /// <para>When the collection holds no attribute
    /// with the specified name.</para></exception>
    public PgSqlAttribute this[string name]
    {
      get
      {
        // FindByName already ignores case under the current culture, so the upper-case retry
        // matters only where the two differ, as with some culture rules.
        PgSqlAttribute attr = FindByName(name);
        if (attr == null)
          attr = FindByName(name.ToUpper());
        // This throws instead of returning null, unlike FindByName.
        if (attr == null)
          throw new InvalidOperationException();
        return attr;
      }
    }

    #endregion

    #region Methods

    // Finds an attribute by its name. Not case sensitive.
    internal PgSqlAttribute FindByName(string name)
    {
      foreach (PgSqlAttribute attr in InnerList)
      {
        // This returns the first match, so when names repeat, any later attribute with the same
        // name is never found.
        if (String.Compare(attr.Name, name, StringComparison.CurrentCultureIgnoreCase) == 0)
          return attr;
      }
      return null;
    }

    /// <summary>
    /// This adds with no check, so duplicate names are allowed.
    /// </summary>
    internal void _Add(PgSqlAttribute attribute)
    {
      InnerList.Add(attribute);
    }

    /// <summary><para>
    /// Returns the <see cref="PgSqlAttribute"/>
    /// at the specified index in the collection.</para></summary>
    /// <param name="i"><para>The index of the collection
    /// to return.</para></param>
    /// <returns><para>A <see cref="PgSqlAttribute"/>
    /// at the specified index in the collection.</para></returns>
    public PgSqlAttribute this[int i]
    {
      get
      {
        // The index is zero-based, and an index out of range throws from the inner list.
        return (PgSqlAttribute)InnerList[i];
      }
    }
    #endregion

  }

  #endregion
}

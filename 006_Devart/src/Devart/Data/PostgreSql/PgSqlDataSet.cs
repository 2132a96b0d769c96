/*
 * Provides a PostgreSQL data set for design surfaces, a toolbox item that creates it, and an
 * enumerator for PostgreSQL servers. The data set narrows its base connection to PgSqlConnection
 * and returns PgSqlDataTable instances when the base asks for new tables. The toolbox item gives
 * the base class the prefix, name and registry key it uses, and builds the data set through
 * CreateDataSet. The enumerator passes its base a namespace, a label and the default port, and is
 * reached through a shared instance created on first use.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using System.ComponentModel.Design;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  [ToolboxItem(typeof(PgSqlDataSetToolboxItem))]
  [DesignerSerializer("Devart.Data.PostgreSql.Design.PgSqlDataSetSerializer, Devart.Data.PostgreSql.Design", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
  [Designer("Devart.Data.PostgreSql.Design.PgSqlDataSetDesigner, Devart.Data.PostgreSql.Design")]
  [DesignTimeVisible(true)]
  [global::CryptoTransforms.DescriptionResource("PgSqlDataSet_Description")]
  public class PgSqlDataSet : DbDataSet
  {
    private bool forceSerializeConnection = false;
    public PgSqlDataSet()
      : base()
    {
    }

    public PgSqlDataSet(SerializationInfo info, StreamingContext context, bool ConstructSchema)
      : base(info, context, ConstructSchema)
    {
    }

    /// <summary>
    /// The base data set calls this whenever it needs a new table, so each table it creates this
    /// way is a PgSqlDataTable.
    /// </summary>
    public override DbDataTable CreateDataTable()
    {
      return new PgSqlDataTable();
    }

    [RefreshProperties(RefreshProperties.Repaint)]
    [TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
    [MergableProperty(false)]
    [Category("Behavior")]
    [Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new PgSqlConnection Connection
    {
      get
      {
        // The cast throws InvalidCastException if the base holds a connection of another type;
        // values assigned through this property's setter are always PgSqlConnection and pass.
        return (PgSqlConnection)base.Connection;
      }
      set
      {
        base.Connection = value;
      }
    }

    /// <summary>
    /// The component model finds this method by its name, and the designer writes the Connection
    /// property only when it returns true: a connection is assigned or the flag is raised.
    /// </summary>
    private bool ShouldSerializeConnection()
    {
      return forceSerializeConnection || Connection != null;
    }

    [MergableProperty(false)]
    [Editor("Devart.Common.Design.DbDataSetTablesEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new DataTableCollection Tables
    {
      get
      {
        return base.Tables;
      }
    }

    [MergableProperty(false)]
    [Editor("Devart.Common.Design.DbDataSetTablesEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new DataRelationCollection Relations
    {
      get
      {
        return base.Relations;
      }
    }
  }

  [ToolboxItem(typeof(PgSqlDataSetToolboxItem))]
  [ToolboxItemFilter("Devart.Data.PostgreSql.PgSqlDataSet", ToolboxItemFilterType.Allow)]
  [Serializable]
  internal class PgSqlDataSetToolboxItem : DataSetToolboxItem
  {
    public PgSqlDataSetToolboxItem()
      : base(typeof(PgSqlDataSet))
    {
    }

    public PgSqlDataSetToolboxItem(Type type, System.Drawing.Bitmap icon)
      : base(typeof(DataSet))
    {
      DisplayName = "PgSqlDataSet";
      Bitmap = icon;
    }

    private PgSqlDataSetToolboxItem(SerializationInfo info, StreamingContext context)
    {
      // Restores the item's state from the serialized data, as this constructor is used when a
      // Serializable toolbox item is read back.
      Deserialize(info, context);
    }

    protected override DataSet CreateDataSet()
    {
      return new PgSqlDataSet();
    }

    protected override string ProviderPrefix
    {
      get
      {
        return "PgSql";
      }
    }

    protected override string ProviderName
    {
      get
      {
        return "dotConnect for PostgreSQL";
      }
    }

    protected override string ProviderRegKey
    {
      get
      {
        return @"Software\Devart\dotConnect\PostgreSQL";
      }
    }
  }

  public class PgSqlDataSourceEnumerator : Devart.Common.DbDataSourceEnumerator
  {
    static PgSqlDataSourceEnumerator instance = null;
    /// <summary>
    /// PostgreSQL's standard server port, used by the base enumerator.
    /// </summary>
    private const int default_port = 5432;

    public PgSqlDataSourceEnumerator()
      : base("Devart.Data.PostgreSql", "PostgreSql", default_port)
    {
    }

    public static PgSqlDataSourceEnumerator Instance
    {
      get
      {
        // The instance is created on the first access and reused on every later call.
        if (instance == null)
        {
          instance = new PgSqlDataSourceEnumerator();
        }
        return instance;
      }
    }
  }
}

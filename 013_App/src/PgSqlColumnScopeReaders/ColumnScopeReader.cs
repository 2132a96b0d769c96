/*
 * Loads the columns of one parent declaration from PostgreSQL's catalog into the declaration tree.
 * GetQuery resolves the parent from the stored root path and puts its Id into ColumnsQuery. Read
 * then turns each result row into a column declaration and appends it to that parent. GetQuery
 * must run before Read, because Read uses the parentDeclaration field that GetQuery sets.
 */
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;
using System.Data;
using System.Runtime.CompilerServices;

namespace PgSqlColumnScopeReaders
{
    internal class ColumnScopeReader : ServerScopeReader
    {
        private BitSet rootPath;

        private ICompositeDeclaration parentDeclaration;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ColumnScopeReader(BitSet r)
        {
          this.rootPath = r;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetQuery(string r)
        {
          // Kept in a field so that Read adds every column row to this same declaration.
          this.parentDeclaration = this.Context.GetRootDeclaration(this.rootPath) as ICompositeDeclaration;
          return string.Format(PgSqlMetadataQueries.MetadataQueries.ColumnsQuery, (object) ((IDeclaration) this.parentDeclaration).Id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Read(IDataReader r)
        {
          // Ordinals follow the ColumnsQuery select list: attnum, attname, typname, type_schema,
          // attnotnull. So id is attnum, which is negative for system columns.
          int id = r.GetInt32(0);
          string name = r.GetString(1);
          string typeName = r.GetString(2);
          string typeSchema = r.GetString(3);
          puu2m6F4s2suUODSKU.PgSqlDataTypeInfo dataType = new puu2m6F4s2suUODSKU.PgSqlDataTypeInfo(typeName, typeSchema);
          ColumnDeclaration column = new ColumnDeclaration(id, name, dataType, this.Location);
          column.Properties = new ColumnProperties();
          // The value stored as IsNullable is attnotnull read from the query, with
          // inversion.
          column.Properties.SetProperty<bool>("IsNullable", !r.GetBoolean(4));
          this.parentDeclaration.Members.Add(column);
          // Server properties are applied only after the column has been added to its parent.
          this.SetServerProperties(column);
        }
    }
}

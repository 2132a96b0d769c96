/*
 * Reads PostgreSQL composite types, one declaration of kind UserTableType per row of
 * CompositeTypesQuery. The query takes no input, and Read relies on that query's column order.
 */
using Devart.DbForge.DeclarationRepository;
using System.Data;
using System.Runtime.CompilerServices;

namespace q4fx6ktERxYRK2cMNl
{
    internal class CompositeTypeScopeReader : YSJaxZqvPQBt7ls7DQ.ScopeReaderBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetQuery(string r)
        {
          return PgSqlMetadataQueries.MetadataQueries.CompositeTypesQuery;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Read(IDataReader r)
        {
          int id = r.GetInt32(0);
          string name = r.GetString(1);
          // The id is the pg_class oid from column 0, and the same image index is used for every
          // composite type.
          CompositeDeclaration compositeType = new CompositeDeclaration(id, name, DeclarationType.UserTableType, this.Renderer.GetImageIndex(DeclarationType.UserTableType), this.Location);
          // Registers Column as a member kind of the type; no columns are read in this method.
          compositeType.Members.AddLoadUpType(DeclarationType.Column);
          compositeType.Description = r.GetString(3);
          // Passes the relnamespace value from column 2 together with the new declaration.
          this.LYWZPTGge(r.GetInt32(2), compositeType);
          this.SetServerProperties(compositeType);
        }
    }
}

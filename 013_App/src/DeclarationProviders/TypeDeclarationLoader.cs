/*
 * Turns each row of a user-type query into a declaration. GetQuery picks the query text by server
 * kind and version. Read then sorts each row by the kind character in column 3 into a collection,
 * composite or plain user type, adds the description, the parent lookup result and the server
 * properties, and finishes collections and non-table composites with type or reference details.
 */
namespace DeclarationProviders
{
    using OHWHDOrhBHPDIhHTOC;
    using System.Data;
    using Devart.DbForge.DeclarationRepository;
    using Devart.Shell.Common;
    using o7CAs3eGSZ3cFRvamN;
    using SXpxHIlUhOAkiT5mUT;
    using Y3BILUNrCJslAR2ej2;

    internal class TypeDeclarationLoader : DeclarationLoaderBase
    {
        public override string GetQuery(string schemaFilters)
        {
            // The first template is used only when the "IsAmazonRedshift" property is false and
            // the server version number is at least 8040000.
            if (!((bool)Context.ServerInfo.GetProperty("IsAmazonRedshift")) && (Context.ServerInfo.ServerVersionNumber >= 8040000))
            {
                return QueryTemplates.HjM8TKjVq;
            }
            return QueryTemplates.BUdn3S3tb;
        }

        public override void Read(IDataReader reader)
        {
            // Columns used: 0 id, 1 name, 2 parent key, 3 kind character, 4 description, 5 and 6
            // composite details, 7 element type name.
            int num = reader.GetInt32(0);
            string str = reader.GetString(1);
            char ch = reader.GetChar(3);
            IDeclaration declaration = null;
            if (ch == 'A')
            {
                declaration = new TypedDeclaration(num, str, DeclarationType.CollectionType, null, this.Renderer.GetImageIndex(DeclarationType.CollectionType), base.Location);
            }
            else if (ch == 'C')
            {
                declaration = CreateCompositeDeclaration(num, str, reader);
            }
            else
            {
                declaration = new Declaration(num, str, DeclarationType.UserDataType, this.Renderer.GetImageIndex(DeclarationType.UserDataType), base.Location);
            }
            declaration.Description = reader.GetString(4);
            // The parent lookup uses the column 2 key; its Name feeds the collection type info and
            // the reference text below.
            ICompositeDeclaration compositeDeclaration = vlCjQ0WhQ(reader.GetInt32(2), declaration);
            base.SetServerProperties(declaration);
            if (ch == 'A')
            {
                ((TypedDeclaration)declaration).DataTypeInfo = new NamedDataTypeInfo(reader.GetString(7), compositeDeclaration.Name);
                declaration.Priority = DeclarationPriority.Normal;
            }
            else if (ch == 'C')
            {
                ReferenceDeclaration declaration2 = declaration as ReferenceDeclaration;
                if (declaration2 != null)
                {
                    string[] parts = new string[] { compositeDeclaration.Name, str };
                    // The reference text is the parent name and the type name joined by a dot, so
                    // "public" and "point" give "public.point".
                    declaration2.SetReferenceText(string.Join(".", parts));
                    declaration.Priority = DeclarationPriority.Normal;
                }
            }
        }

        private IDeclaration CreateCompositeDeclaration(int id, string name, IDataReader reader)
        {
            // The column 6 character becomes a bit set. An exact match with UserTableType yields a
            // table declaration that takes column 5 as a second id and registers Column members
            // for loading.
            BitSet bits = DeclarationLoaderBase.DWdymIFgJ(reader.GetChar(6));
            int num = this.Renderer.GetImageIndex(DeclarationType.UserTableType);
            BitSet tableType = DeclarationType.UserTableType;
            if (tableType == bits)
            {
                TableDeclaration table = new TableDeclaration(id, reader.GetInt32(5), name, num, base.Location);
                table.Members.AddLoadUpType(DeclarationType.Column);
                return table;
            }
            // Any other composite gets a reference declaration typed UserTableType, which carries
            // the computed bits and an empty string.
            return new ReferenceDeclaration(id, name, tableType, num, base.Location, string.Empty, bits);
        }
    }
}

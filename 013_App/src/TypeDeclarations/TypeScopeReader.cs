/*
 * Turns type rows into declarations and adds them to their schemas. GetQuery picks the newer query
 * only when the server is not Amazon Redshift and its version number is at least 8040000;
 * otherwise it uses the legacy query. Read picks the kind of declaration: a typed one when a base
 * type name is present, a composite one for kind 'C', or a plain one otherwise. AddToSchema then
 * places it by the schema id in column 2. The schema it returns supplies the name used for the
 * data type and the reference text.
 */
using Devart.DbForge.DeclarationRepository;
using System.Data;

namespace TypeDeclarations
{
	internal class TypeScopeReader : TypeScopeReaderBase
	{
		public override string GetQuery(string filter)
		{
			if (!(bool)base.Context.ServerInfo.GetProperty("IsAmazonRedshift") && base.Context.ServerInfo.ServerVersionNumber >= 8040000)
			{
				return QueryTemplates.TypesQuery;
			}
			return QueryTemplates.LegacyTypesQuery;
		}

		public override void Read(IDataReader rdr)
		{
			int id = rdr.GetInt32(0);
			string name = rdr.GetString(1);
			char typeKind = rdr.GetChar(3);
			string baseTypeName = rdr.GetString(7);
			// Kind 'A' maps to a collection type. Every other kind maps to a user data type.
			Devart.Shell.Common.BitSet dataType = (typeKind == 'A') ? DeclarationType.CollectionType : DeclarationType.UserDataType;
			IDeclaration declaration;
			if (!string.IsNullOrEmpty(baseTypeName))
			{
				declaration = new TypedDeclaration(id, name, dataType, null, base.Renderer.GetImageIndex(dataType), base.Location)
				{
					Priority = ((typeKind == 'A') ? DeclarationPriority.Low : DeclarationPriority.High)
				};
			}
			else if (typeKind == 'C')
			{
				declaration = this.CreateCompositeType(id, name, rdr);
			}
			else
			{
				declaration = new Declaration(id, name, dataType, base.Renderer.GetImageIndex(dataType), base.Location);
			}
			declaration.Description = rdr.GetString(4);
			ICompositeDeclaration compositeDeclaration = this.AddToSchema(rdr.GetInt32(2), declaration);
			if (!string.IsNullOrEmpty(baseTypeName))
			{
				ITypedDeclaration typedDeclaration = declaration as ITypedDeclaration;
				if (typedDeclaration != null)
				{
					// This replaces the priority set at construction, so every typed declaration
					// ends with Low priority.
					typedDeclaration.Priority = DeclarationPriority.Low;
					ITypedDeclaration iTypedDeclaration = typedDeclaration;
					DataTypeDescriptor dataTypeInfo = new DataTypeDescriptor(baseTypeName, compositeDeclaration.Name);
					// Collection types get one array dimension and user data types get none.
					dataTypeInfo.SetArrayDimensions((declaration.Type == DeclarationType.CollectionType) ? 1 : 0);
					iTypedDeclaration.DataTypeInfo = dataTypeInfo;
				}
			}
			if (typeKind == 'C')
			{
				ReferenceDeclaration referenceDeclaration = declaration as ReferenceDeclaration;
				if (referenceDeclaration != null)
				{
					// The reference text is the schema name and the type name joined by a dot, so
					// schema "s" and type "t" give "s.t".
					referenceDeclaration.SetReferenceText(string.Join(".", new string[]
					{
						compositeDeclaration.Name,
						name
					}));
					declaration.Priority = DeclarationPriority.Low;
				}
			}
		}

		/// <summary>
		/// The relation kind code in column 6 decides the result. When it maps to UserTableType, a
		/// table type is built with the relation id from column 5, and columns are registered as a
		/// member type to load. Otherwise a reference declaration is returned with empty reference
		/// text, which Read fills in afterwards.
		/// </summary>
		private IDeclaration CreateCompositeType(int id, string name, IDataReader rdr)
		{
			Devart.Shell.Common.BitSet relationType = TypeScopeReaderBase.GetDeclarationType(rdr.GetChar(6));
			int imageIndex = base.Renderer.GetImageIndex(DeclarationType.UserTableType);
			Devart.Shell.Common.BitSet userTableType = DeclarationType.UserTableType;
			if (userTableType == relationType)
			{
				TableTypeDeclaration tableType = new TableTypeDeclaration(id, rdr.GetInt32(5), name, imageIndex, base.Location);
				tableType.Members.AddLoadUpType(DeclarationType.Column);
				return tableType;
			}
			return new ReferenceDeclaration(id, name, userTableType, imageIndex, base.Location, string.Empty, relationType);
		}
	}
}

using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A column of a table or view.</summary>
    public class DbColumn : DbObject, IDbColumn
    {
        private DbColumnType dataType;

        public DbColumn(IIocContainer container, string name, DbObject owner)
            : base(container, name, owner)
        {
        }

        public override string ObjectType => "Column";

        /// <summary>The type; made by the provider the first time it is asked for.</summary>
        public DbColumnType DataType
        {
            get { return dataType ?? (dataType = CreateColumnType()); }
            set { dataType = value; }
        }

        IDbColumnType IDbColumn.ColumnType => DataType;

        IDbColumnType IDbColumn.DataType => DataType;

        public int Length
        {
            get { return DataType?.Length ?? 0; }
            set
            {
                if (DataType != null)
                    DataType.Length = value;
            }
        }

        public bool Nullable { get; set; }

        /// <summary>The name the column had before the user renamed it in the editor.</summary>
        public string OldName { get; set; }

        public string DefaultValue { get; set; }

        public string Collation { get; set; }

        public bool IsPrimary { get; set; }

        public bool IsUnique { get; set; }

        public virtual bool IsAutoIncrement { get; set; }

        protected virtual DbColumnType CreateColumnType() => null;

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);
            var column = (DbColumn)o;
            column.DataType = (DbColumnType)DataType?.Clone();
            column.Nullable = Nullable;
            column.DefaultValue = DefaultValue;
            column.Collation = Collation;
            column.IsPrimary = IsPrimary;
            column.IsUnique = IsUnique;
        }

        /// <summary>name type [collate c] [not null] [default d].</summary>
        public override string GetDdlText(IOptionGroup options, IServerInformation serverInformation)
        {
            string text = ValidName + " " + DataType?.GetTypeString(serverInformation);
            if (!string.IsNullOrEmpty(Collation))
                text += " COLLATE " + (NameConverter?.Validate(Collation, ValidateOptions.QuoteIfNeeded) ?? Collation);
            if (!Nullable)
                text += " NOT NULL";
            if (!string.IsNullOrEmpty(DefaultValue))
                text += " DEFAULT " + DefaultValue;
            return text;
        }
    }
}

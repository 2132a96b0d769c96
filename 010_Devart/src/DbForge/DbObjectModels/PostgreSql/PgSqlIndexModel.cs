/*
 * Extends the general index model with PostgreSQL details: a primary-index flag, the constraints
 * that depend on the index, and the index definition text. DefinitionText lives in the shared
 * property bag under a byte key. IsPrimary is held in a plain field.
 */
using System.Collections.Generic;
using Devart.DbForge.DbObjectModels.Descriptors;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public class PgSqlIndexModel : IndexModel, ISourceObject
    {
        /// <summary>
        /// Byte keys into the inherited Properties bag; of these, only DefinitionTextProperty is
        /// read or written in this class.
        /// </summary>
        public const byte DefinitionTextProperty = 10;
        public const byte OptionsProperty = 11;
        public const byte PredicateProperty = 12;
        public const byte RecursiveProperty = 13;

        public const string DefaultAccessMethod = "btree";

        /// <summary>
        /// The default sort order is the same string as SortOrderAsc, lowercase like the other
        /// order constants.
        /// </summary>
        public const string DefaultSortOrder = "asc";
        public const string SortOrderAsc = "asc";
        public const string SortOrderDesc = "desc";
        public const string NullsFirstOrder = "first";
        public const string NullsLastOrder = "last";
        
        private bool _isPrimary;

        public PgSqlIndexModel(ObjectModelName modelName, Devart.DbForge.ILocation location) 
            : base(modelName, location)
        {
        }

        [SnapshotSerializable]
        public bool IsPrimary
        {
            get => _isPrimary;
            set => _isPrimary = value;
        }

        /// <summary>
        /// The sequence is lazy and is rebuilt from GetDependencies on every enumeration. It yields
        /// unique keys first, then foreign keys, then exclusion constraints, and a dependency added
        /// later shows up on the next enumeration.
        /// </summary>
        public IEnumerable<Devart.DbForge.IDbObjectModel> RelatedKeys
        {
            get
            {
                foreach (var uniqueKey in this.GetDependencies(Devart.DbForge.DbObjectType.UniqueKey))
                    yield return uniqueKey;

                foreach (var correlatedKey in this.GetDependencies(Devart.DbForge.DbObjectType.ForeignKey))
                    yield return correlatedKey;

                foreach (var dependency in this.GetDependencies(Devart.DbForge.DbObjectType.ExclusionConstraint))
                    yield return dependency;
            }
        }

        [SnapshotSerializable]
        public string DefinitionText
        {
            get { return this.Properties.GetProperty<string>(DefinitionTextProperty); }
            set { this.Properties.SetProperty<string>(DefinitionTextProperty, value); }
        }
    }
}

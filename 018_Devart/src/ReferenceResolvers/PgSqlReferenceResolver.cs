namespace ReferenceResolvers {
    /// <summary>
    /// Provides a resolving of database objects references by their identifiers to corresponding dbForge object models.
    /// </summary>
    internal class PgSqlReferenceResolver : Devart.DbForge.Repository.ModelResolver {
        /// <summary>
        /// Initializes a new instance of <see cref="PgSqlReferenceResolver"/>
        /// </summary>
        /// <param name="container">Container with registered interfaces</param>
        /// <param name="repository">Objects repository with a model cache for existing database objects</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PgSqlReferenceResolver(Devart.Shell.IIocContainer container, Devart.DbForge.Repository.IObjectRepository repository) : 
            base(container, repository) {
        }
        
        /// <summary>
        /// Attempts to resolve a column, assuming the specified reference is positional.
        /// </summary>
        /// <param name="dependent">Object that refers to another object</param>
        /// <param name="reference">Object reference</param>
        /// <returns>True if the column was successfully resolved; otherwise false</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool ResolveColumnByPosition(Devart.DbForge.IDbObjectModel dependent, Devart.DbForge.IDbObjectReference reference) {
            // Without a resolved parent object there is no column list to search, so the reference
            // stays unresolved.
            if ((object)dependent.Parent.Object == null) {
                return false;
            }
            
            System.Collections.Generic.IList<Devart.DbForge.IDbObjectModel> columns = dependent.Parent.Object.Members.GetMembersOfType(Devart.DbForge.DbObjectType.Column);
            // An empty or null column list cannot match any position.
            if (columns == null || (columns.Count == 0)) {
                return false;
            }

            int position;
            // The reference name is read as an ordinal; a non-numeric name skips the search and
            // the method returns false, leaving the reference unchanged.
            if (int.TryParse(reference.Name, out position)) {
                for (int i = 0; (i < columns.Count); i++) {
                    // The cast is unchecked, so any member returned as a column that is not a
                    // PgSqlColumnModel throws InvalidCastException instead of returning false.
                    Devart.DbForge.DbObjectModels.PostgreSql.PgSqlColumnModel column = ((Devart.DbForge.DbObjectModels.PostgreSql.PgSqlColumnModel)(columns[i]));
                    // The first column whose Position equals the parsed number wins, so duplicate
                    // positions resolve to the lowest list index.
                    if ((column.Position == position)) {
                        reference.Object = ((Devart.DbForge.IDbObjectModel)(column));
                        // The numeric name is replaced with the column's real name, so later
                        // lookups of this reference go by name rather than position.
                        reference.Name = ((Devart.DbForge.DbObjectModels.DbObjectModel)(column)).Name;
                        return true;
                    }
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Attempts to resolve the referenced object and, if it is an index, registers the dependency on it.
        /// </summary>
        /// <param name="dependent">Object that refers to another object</param>
        /// <param name="reference">Object reference</param>
        /// <returns>True if the referenced object was successfully resolved; otherwise false</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool ResolveIndexDependency(Devart.DbForge.IDbObjectModel dependent, Devart.DbForge.IDbObjectReference reference) {
            Devart.DbForge.IDbObjectModel resolved = base.Repository.Resolve(reference);
            if ((object)resolved == null) {
                return false;
            }
            
            Devart.DbForge.DbObjectModels.PostgreSql.PgSqlIndexModel index = ((object)resolved as Devart.DbForge.DbObjectModels.PostgreSql.PgSqlIndexModel);
            // Objects that resolve but are not indexes still count as resolved; only indexes
            // record the dependency.
            if ((object)index != null) {
                ((Devart.DbForge.DbObjectModels.DbObjectModel)(index)).AddDependency(dependent);
            }
            
            // True means only that the reference resolved, not that a dependency was added.
            return true;
        }
        
        /// <summary>
        /// Attempts to resolve the referenced object and registers the dependency on it.
        /// </summary>
        /// <param name="dependent">Object that refers to another object</param>
        /// <param name="reference">Object reference</param>
        /// <returns>True if the referenced object was successfully resolved; otherwise false</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected bool ResolveAndAddDependency(Devart.DbForge.IDbObjectModel dependent, Devart.DbForge.IDbObjectReference reference) {
            Devart.DbForge.IDbObjectModel resolved = base.Repository.Resolve(reference);
            if ((object)resolved == null) {
                return false;
            }
            
            // Every resolved object records the dependent, whatever its type.
            resolved.AddDependency(dependent);
            return true;
        }
    }
}

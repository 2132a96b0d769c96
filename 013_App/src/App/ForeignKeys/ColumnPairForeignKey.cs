/*
 * Models a foreign key whose columns are first known as numeric id pairs and later resolved to
 * names. SetColumnPairs splits each (column, referenced column) tuple into two parallel id lists,
 * and AddMatchingColumn then appends a name to Columns or ReferencedColumns only when its id is in
 * the matching list. Both id lists start null, so SetColumnPairs must run before
 * AddMatchingColumn, Clone or CopyProperties.
 */
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.ForeignKeys
{
    internal class ColumnPairForeignKey : ForeignKeyDeclaration
    {
        List<int> columnIds = null;
        List<int> referencedColumnIds = null;

        public ColumnPairForeignKey(int id, string name, ILocation location, string refText)
                : base(id, name, -1, location, refText, DeclarationType.Table) {}

        public override object Clone()
        {
            var decl = new ColumnPairForeignKey(Id, Name, Location, ReferenceText);
            CopyProperties(decl);
            return decl;
        }

        internal void AddMatchingColumn(int id, string prop, bool referenced)
        {
            var ids = referenced ? referencedColumnIds : columnIds;
            var props = referenced ? ReferencedColumns : Columns;

            // An id outside the stored pairs is ignored, while calling again with an already added
            // id appends its name a second time.
            if (ids.IndexOf(id) >= 0)
                props.Add(prop);
        }

        internal void SetColumnPairs(IEnumerable<Tuple<int, int>> ids)
        {
            var count = ids.Count();

            columnIds = new List<int>(count);
            referencedColumnIds = new List<int>(count);

            foreach (var tuple in ids)
            {
                columnIds.Add(tuple.Item1);
                referencedColumnIds.Add(tuple.Item2);
            }
        }

        protected override void CopyProperties(Declaration decl)
        {
            base.CopyProperties(decl);
            var reference = (ColumnPairForeignKey)decl;
            // New lists keep the clone's pairs independent of this instance.
            reference.columnIds = new List<int>(this.columnIds);
            reference.referencedColumnIds = new List<int>(this.referencedColumnIds);
        }
    }
}

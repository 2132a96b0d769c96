/*
 * A typed list of SelectTable objects for one select statement, built on CollectionBase. The Add
 * overloads build a table from name parts, optionally wrap each part in the statement's identifier
 * delimiters, and append it. The list owns a SelectStatementCollection, created in the
 * constructor, which is told the index of each removed table. The indexer setter carries the
 * replaced table's binding over to its replacement.
 */
using System;

using System.ComponentModel;
using System.Collections;

namespace Devart.Common
{
    [
    ListBindable(BindableSupport.No)
    ]
    public sealed class SelectTableCollection : CollectionBase, IList
    {
        /// <summary>
        /// Statement collection created by and tied to this list; OnRemove reports deleted
        /// positions to it.
        /// </summary>
        private SelectStatementCollection _parent;
        private SelectStatement _stmt;

        internal SelectTableCollection(SelectStatement stmt, string sqlPrefix)
        {
            // Passes this list so the new statement collection refers back to it.
            _parent = new SelectStatementCollection(this, sqlPrefix);
            _stmt = stmt;
        }

        public SelectTable this[int index]
        {
            get { return (SelectTable)List[index]; }
            set
            {
                SelectTable table = (SelectTable)List[index];
                // An Index of -1 marks an unbound table; only a bound one hands its Index and Node
                // to the replacement, which then rebinds through SetSubBind.
                if (table.Index != -1)
                {
                    value.Index = table.Index;
                    value.Node = table.Node;
                    value.SetSubBind();
                }
                List[index] = value;
            }
        }

        public SelectTable Add(string name)
        {
            SelectTable table = new SelectTable(name);
            this.Add(table);
            return table;
        }

        public SelectTable Add(string name, bool quoted)
        {
            // Quote wraps the name in the delimiters the statement supplies, e.g. name becomes
            // begin + name + end.
            SelectTable table = new SelectTable(quoted ? Quote(name) : name);
            this.Add(table);
            return table;
        }

        public SelectTable Add(string schema, string name, string alias)
        {
            SelectTable table = new SelectTable(schema, name, alias);
            this.Add(table);
            return table;
        }

        public SelectTable Add(string schema, string name, string alias, bool quote)
        {
            // One flag quotes every part separately, the alias included.
            SelectTable table = new SelectTable(quote ? Quote(schema) : schema, quote ? Quote(name) : name, quote ? Quote(alias) : alias);
            this.Add(table);
            return table;
        }

        public SelectTable Add(string database, string schema, string name, string alias)
        {
            SelectTable table = new SelectTable(database, schema, name, alias);
            this.Add(table);
            return table;
        }

        public SelectTable Add(string database, string schema, string name, string alias, bool quote)
        {
            SelectTable table = new SelectTable(
                quote ? Quote(database) : database,
                quote ? Quote(schema) : schema,
                quote ? Quote(name) : name,
                quote ? Quote(alias) : alias);
            this.Add(table);
            return table;
        }

        public int Add(SelectTable value)
        {
            return List.Add(value);
        }

        public void Insert(int index, SelectTable value)
        {
            List.Insert(index, value);
        }

        public int IndexOf(SelectTable value)
        {
            return List.IndexOf(value);
        }

        public bool Contains(SelectTable value)
        {
            return List.Contains(value);
        }

        public void Remove(SelectTable value)
        {
            // Removes by position so the OnRemove hook runs for this table.
            RemoveAt(IndexOf(value));
        }

        protected override void OnRemove(int index, object value)
        {
            // OnRemove runs before the item leaves the list, so Count of 1 means the last table is
            // going and the node is rebound.
            if (Count == 1)
                GetStatements().Node.SetSubBind();
            GetStatements().AddDeleted(index);
        }

        protected override void OnClear()
        {
            // Removes from the front one at a time so OnRemove records each deletion, every one at
            // index 0.
            while (Count > 0)
                this.RemoveAt(0);
        }

        public void CopyTo(SelectTable[] array, int index)
        {
            List.CopyTo(array, index);
        }

        internal void AddRange(ICollection collection)
        {
            // Writes to InnerList directly, so the OnInsert and OnValidate hooks do not run for
            // these items.
            InnerList.AddRange(collection);
        }

        private string Quote(string name)
        {
            return _stmt.ExtractIdentifierBegin() + name + _stmt.ExtractIdentifierEnd();
        }

        internal SelectStatementCollection GetStatements()
        {
            return _parent;
        }
    }
}

/*
 * Tracks objects through weak references, each paired with an integer tag, so they can be reached
 * as a group without being kept alive. Add fills the first slot whose Target is null before
 * growing the list, and Remove blanks a slot in place, so indexes never shift. Notify walks every
 * slot and hands each in-use entry with a live target and a matching tag to the virtual
 * NotifyItem, which by default disposes it. Enumeration yields only slots whose reference is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Devart.Common
{
    internal class DbReferenceCollection : IEnumerable
    {
        private List<CollectionEntry> items;

        public DbReferenceCollection()
        {
            // Starts with room for 100 entries; removed slots are blanked rather than deleted, so
            // the list never shrinks.
            this.items = new List<CollectionEntry>(100);
        }

        public void Add(object value)
        {
            // An entry with tag 0 is reached only by a Notify with tag 0, which reaches every
            // entry.
            this.Add(value, 0);
        }

        public virtual void Add(object value, int tag)
        {
            this.AddItem(value, tag);
        }

        protected void AddItem(object value, int tag)
        {
            // A removed slot, or one whose Target reads null, is reused. For example, after
            // removing the second of three entries, the next Add lands at index 1.
            for (int i = 0; i < this.items.Count; i++)
            {
                if (this.items[i].Target == null)
                {
                    this.items[i] = new CollectionEntry(value, tag);
                    return;
                }
            }

            this.items.Add(new CollectionEntry(value, tag));
        }

        public IEnumerator GetEnumerator()
        {
            return new DbReferenceCollectionEnumerator(this.items);
        }

        // <summary>
        // This class implements IEnumerator for the DbReferenceCollection
        // </summary> 
        private sealed class DbReferenceCollectionEnumerator : IEnumerator
        {
            private int current;
            private readonly List<CollectionEntry> items;

            // <summary>
            // Constructor for the DbReferenceCollectionEnumerator
            // </summary> 
            internal DbReferenceCollectionEnumerator(List<CollectionEntry> items)
            {
                this.items = items;
                this.current = -1;
            }

            // <summary>
            // Advances to the next item in the collection
            // </summary> 
            bool IEnumerator.MoveNext()
            {
                int i;

                // Slots without a reference are skipped. Current advances past skipped slots too,
                // so at the end it rests on the last index and later calls keep returning false.
                for (i = this.current + 1; i < this.items.Count; i++)
                {
                    this.current = i;

                    if (this.items[i].InUse)
                    {
                        return true;
                    }
                }

                return false;
            }

            // <summary>
            // Resets the enumerator
            // </summary> 
            void IEnumerator.Reset()
            {
                this.current = -1;
            }

            // <summary>
            // Returns the current item
            // </summary> 
            object IEnumerator.Current
            {
                get
                {
                    // Calling this before MoveNext reads index -1, and the list indexer throws.
                    return this.items[this.current].Target;
                }
            }
        }

        internal struct CollectionEntry
        {
            private int tag;
            private WeakReference weak;

            public CollectionEntry(Object value, int tag)
            {
                this.tag = tag;
                this.weak = null;
                this.Target = value;
            }

            public bool Notify(int message, int tag, object connectionInternal, DbReferenceCollection parent)
            {
                if (!this.InUse)
                    return true; // remove any released items

                // A requested tag of 0 matches every entry; otherwise only equal tags match. For
                // example, tag 2 reaches only entries added with DataReaderTag.
                if (tag == 0 || tag == this.tag)
                {
                    object obj = this.Target;

                    if (obj != null)
                    {
                        if (!parent.NotifyItem(message, obj, this.tag, connectionInternal))
                        {
                            this.tag = 0;
                            this.weak = null;
                        }
                    }
                }

                return false;
            }

            public bool InUse
            {
                get { return null != weak; }
            }

            public int Tag
            {
                get { return this.tag; }
                set { this.tag = value; }
            }

            public Object Target
            {
                get { return Utils.GetWeakTarget(this.weak); }
                set { Utils.SetWeakTarget(ref this.weak, value); }
            }
        }

        /// <summary>
        /// Tags passed to Add(value, tag) select which group a Notify call reaches; 0 is the
        /// untagged default.
        /// </summary>
        internal const int CommandTag = 1;
        internal const int DataReaderTag = 2;
        internal const int LoaderTag = 3;

        public void Notify(int message, int tag, object connectionInternal)
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                this.items[i].Notify(message, tag, connectionInternal, this);
            }
        }

        public void Purge()
        {
            // Drops every entry without notifying or disposing the tracked objects.
            this.items.Clear();
        }

        public virtual void Remove(object value)
        {
            this.RemoveItem(value);
        }

        protected void RemoveItem(object value)
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                // Compares by reference and clears only the first match. It writes a default
                // entry, with no reference and tag 0, so AddItem can reuse the slot.
                if (value == this.items[i].Target)
                {
                    this.items[i] = new CollectionEntry();
                    return;
                }
            }
        }

        protected virtual bool NotifyItem(int message, object value, int tag, object connectionInternal)
        {
            ((IDisposable)value).Dispose();
            return false;
        }
    }
}

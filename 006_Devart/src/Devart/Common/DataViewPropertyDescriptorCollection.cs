/*
 * Wraps a set of property descriptors so that name lookups never come back empty. The string
 * indexer and Find first ask the base collection. When it has no match, they build an
 * ItemPropertyDescriptor under the requested name, which is read-only and whose value is the
 * component itself. The integer indexer, enumeration and every Sort overload pass straight to the
 * base class.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace Devart.Common
{
    internal class DataViewPropertyDescriptorCollection : PropertyDescriptorCollection
    {
        public DataViewPropertyDescriptorCollection(PropertyDescriptor[] list) : base(list)
        {
        }

        public override PropertyDescriptor this[int index]
        {
            get
            {
                return base[index];
            }
        }

        public override PropertyDescriptor this[string name]
        {
            get
            {
                System.ComponentModel.PropertyDescriptor property = base[name];
                // A miss builds a new descriptor on each call, so two lookups of the same unknown
                // name return different instances.
                if (property == null)
                    return new ItemPropertyDescriptor(name);
                return property;
            }
        }

        public override PropertyDescriptor Find(string name, bool ignoreCase)
        {
            PropertyDescriptor property = base.Find(name, ignoreCase);
            if (property == null)
                return new ItemPropertyDescriptor(name);
            return property;
        }

        public override System.Collections.IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        public override PropertyDescriptorCollection Sort()
        {
            return base.Sort();
        }

        public override PropertyDescriptorCollection Sort(System.Collections.IComparer comparer)
        {
            return base.Sort(comparer);
        }

        public override PropertyDescriptorCollection Sort(string[] names)
        {
            return base.Sort(names);
        }

        public override PropertyDescriptorCollection Sort(string[] names, System.Collections.IComparer comparer)
        {
            return base.Sort(names, comparer);
        }
    }
}

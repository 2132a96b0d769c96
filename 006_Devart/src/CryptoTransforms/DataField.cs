/*
 * Holds a named string value with a required flag, a total length and a data offset. The offset
 * defaults to the name length plus one, and the trailing-length helpers convert between the total
 * length and the part after that offset.
 */
using System.Runtime.CompilerServices;

namespace CryptoTransforms
{
    internal class DataField
    {
        private string name;
        private string value;

        private bool required;
        private int length;
        private int dataOffset;

        public DataField(string name, string value, int length, int dataOffset, bool required)
        {
            this.name = name;
            this.value = value;
            this.required = required;
            this.length = length;
            // A zero offset means none was given, so the offset becomes name.Length + 1; for
            // example, a name of "ID" gives 3.
            if (dataOffset == 0)
            {
                this.dataOffset = name.Length + 1;
            }
            else
            {
                this.dataOffset = dataOffset;
            }
        }

        /// <summary>
        /// Copies every field of other, including its already resolved offset, so the defaulting
        /// rule is not applied again.
        /// </summary>
        public DataField(DataField other)
        {
            name = other.name;
            value = other.value;
            length = other.length;
            dataOffset = other.dataOffset;
            required = other.required;
        }

        public string Name
        {
            get { return name; }
        }

        [SpecialName]
        public string GetValue()
        {
            return value;
        }

        [SpecialName]
        public void SetValue(string newValue)
        {
            value = newValue;
        }

        [SpecialName]
        public bool IsRequired()
        {
            return required;
        }

        [SpecialName]
        public void SetRequired(bool isRequired)
        {
            required = isRequired;
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        [SpecialName]
        public int GetDataOffset()
        {
            return dataOffset;
        }

        [SpecialName]
        public int GetTrailingLength()
        {
            // Length minus offset minus one. With length 10 and offset 3 this is 6, and
            // SetLengthFromOffset(6) restores length 10.
            return length - dataOffset - 1;
        }

        [SpecialName]
        public void SetLengthFromOffset(int trailingLength)
        {
            length = trailingLength + dataOffset + 1;
        }
    }
}

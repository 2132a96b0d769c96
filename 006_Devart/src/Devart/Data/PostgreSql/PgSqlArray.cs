/*
 * Wraps a PostgreSQL array value as a flat element list with per-dimension lengths, lower bounds
 * and an element type. Parse and InnerParse read the text form "{...}" recursively, filling the
 * dimension lengths and a flat list that the public constructor converts through Initialize.
 * GetString writes the same text form back, and ToString, XML serialization and every IConvertible
 * conversion go through it. Indexing is 1-based: a full set of indices reads or writes one
 * element, and fewer indices return a sub-array copy. A default instance, with no element storage,
 * is the SQL NULL value.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  #region PgSqlArray
  [Serializable]
  public struct PgSqlArray : System.Data.SqlTypes.INullable, System.Collections.IEnumerable, IXmlSerializable, IConvertible
  {
    #region Fields

    /// <summary>
    /// Number of dimensions; it always matches dimensions.Length.
    /// </summary>
    int rank;
    PgSqlType elementType;
    /// <summary>
    /// Length of each dimension, outermost first.
    /// </summary>
    int[] dimensions;
    /// <summary>
    /// Lower bound of each dimension; Initialize sets missing entries to 1.
    /// </summary>
    int[] lowerBounds;
    /// <summary>
    /// All elements in row-major order, so the last index varies fastest; null here marks the SQL
    /// NULL array, while a null entry is a NULL element.
    /// </summary>
    internal object[] elements;
    /// <summary>
    /// The default struct value, whose elements field is null, so IsNull is true.
    /// </summary>
    public static PgSqlArray Null = new PgSqlArray();

    #endregion

    /// <summary>
    /// Stores the given arrays as they are, with no size check or element conversion; rank comes
    /// from dimensions.Length. Used for empty arrays and for the sub-arrays built by GetElements.
    /// </summary>
    internal PgSqlArray(object[] elements, int[] dimensions, int[] lowerBounds, PgSqlType elementType)
    {
      if (elements == null)
        throw new ArgumentNullException("values");
      if (dimensions == null)
        throw new ArgumentNullException("dimensions");
      if (lowerBounds == null)
        throw new ArgumentNullException("leftBounds");

      this.dimensions = dimensions;
      this.lowerBounds = lowerBounds;
      this.elements = elements;
      this.elementType = elementType;
      rank = dimensions.Length;
    }

    ///<summary>
    ///Counstructor for generation empty <see cref="PgSqlArray"/> object specified dimentional.
    ///</summary>
    public PgSqlArray(PgSqlType elementType, int rank, params int[] dimensions)
      : this(null, elementType, rank, dimensions)
    {
    }

    /// <summary>
    /// Requires a dimension length for each rank and every length to be at least 1. Storage is the
    /// product of the lengths; extra elements are ignored, and missing ones stay null.
    /// </summary>
    public PgSqlArray(object[] elements, PgSqlType elementType, int rank, params int[] dimensions)
    {
      if (rank < 0)
        throw new ArgumentOutOfRangeException("rank", "Index was outside the bounds of the array.");
      if (dimensions.Length != rank)
        throw new ArgumentException("dimentions", "Index was outside the bounds of the array.");
      if (elementType == PgSqlType.Array)
        throw new ArgumentException("elementType", "Type of elements can not be PgSqlType.Array.");

      for (int i = 0; i < dimensions.Length; i++)
        if (dimensions[i] < 1)
          throw new ArgumentOutOfRangeException("dimensions", "Index was outside the bounds of the array.");

      // A struct constructor must assign every field before calling an instance method, so these
      // placeholders come before Initialize, which replaces them.
      this.rank = rank;
      this.elementType = elementType;
      this.dimensions = dimensions;
      this.lowerBounds = null;
      this.elements = null;

      Initialize(elementType, rank, dimensions, null, elements);
    }

    /// <summary>
    /// Gives rank 0 and no elements, but not NULL: IsNull is false and IsEmty is true.
    /// </summary>
    public static PgSqlArray CreateEmptyArray(PgSqlType type)
    {
      return new PgSqlArray(new object[0], new int[0], new int[0], type);
    }

    #region Public methods

    /// <summary>
    /// Indices are 1-based and checked against the dimension lengths. Passing fewer than Rank
    /// indices selects a whole sub-array instead of one element.
    /// </summary>
    public object GetValue(params int[] indices)
    {
      if (IsNull)
        throw new InvalidOperationException("Data is Null. This method or property cannot be called on Null values.");

      if (indices.Length > Rank)
        throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");

      for (int i = 0; i < indices.Length; i++)
        if (indices[i] > dimensions[i] || indices[i] < 1)
          throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");

      if (indices.Length == Rank)
        return GetElement(indices);

      return GetElements(indices);
    }

    /// <summary>
    /// Only a full set of Rank indices is accepted; the value is converted to the element type
    /// before it is stored.
    /// </summary>
    public void SetValue(object value, params int[] indices)
    {
      if (IsNull)
        throw new InvalidOperationException("Data is Null. This method or property cannot be called on Null values.");

      for (int i = 0; i < indices.Length; i++)
        if (indices[i] > dimensions[i] || indices[i] < 1)
          throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");

      if (indices.Length != Rank)
        throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");

      SetElement(value, indices);
    }

    public int GetLength(int dimension)
    {
      if (dimension < 1 || dimension > rank)
        throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");
      return dimensions[dimension - 1];
    }

    public int GetLowerBound(int dimension)
    {
      if (dimension < 1 || dimension > rank)
        throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");
      return lowerBounds[dimension - 1];
    }

    public int GetUpperBound(int dimension)
    {
      if (dimension < 1 || dimension > rank)
        throw new ArgumentOutOfRangeException("Index was outside the bounds of the array.");
      return dimensions[dimension - 1];
    }
    #endregion

    #region Properties

    /// <summary>
    /// Read-only; it goes through GetValue, so the same 1-based rules and sub-array behavior apply.
    /// </summary>
    public object this[params int[] index]
    {
      get
      {
        return GetValue(index);
      }
    }

    public int Rank
    {
      get { return rank; }
    }

    public int Length
    {
      get { return elements.Length; }
    }

    public PgSqlType PgSqlType
    {
      get { return elementType; }
    }

    public bool IsNull
    {
      get { return elements == null; }
    }

    /// <summary>
    /// True only for the shape made by CreateEmptyArray or by parsing "{}": not NULL, with rank 0
    /// and no elements.
    /// </summary>
    public bool IsEmty
    {
      get { return !IsNull && elements.Length == 0 && rank == 0 && dimensions.Length == 0; }
    }
    #endregion

    /// <summary>
    /// A NULL array equals only another NULL; two non-NULL arrays are compared by shape and
    /// elements in InnerEquals.
    /// </summary>
    public static bool operator ==(PgSqlArray left, PgSqlArray right)
    {
      if (left.IsNull)
        return right.IsNull;
      if (right.IsNull)
        return false;
      return left.InnerEquals(right);
    }

    public static bool operator !=(PgSqlArray left, PgSqlArray right)
    {
      if (left.IsNull)
        return !right.IsNull;
      if (right.IsNull)
        return true;
      return !left.InnerEquals(right);
    }

    /// <summary>
    /// Create PgSqlArray class from string representation.
    /// </summary>
    /// <param name="val">
    /// Value in formate
    ///         '{ {c1_1,c1_2,…,c1_n},{c2_1,c2_2,…,c2_n}}
    /// </param>
    /// <param name="elementType">Type of elements of array.</param>
    /// <returns>Created array object.</returns>
    public static PgSqlArray Parse(string val, PgSqlType elementType)
    {
      // Utils.IsEmpty decides whether the input counts as empty; if it does, the result is the
      // NULL array, not an empty one.
      if (Utils.IsEmpty(val))
        return Null;

      // Spaces are removed only for this check, so "{ }" is also treated as an empty array.
      if (val.Replace(" ", "") == "{}") //empty array
        return new PgSqlArray(new object[0], new int[0], new int[0], elementType);

      if (val[0] != '{')
        throw new InvalidCastException("Incorrect string value");

      //get dimensions
      int dCount = 0;
      // The rank is the number of leading '{' characters, so "{{1,2},{3,4}}" has rank 2.
      // Whitespace before the first brace fails the check above.
      for (int i = 0; i < val.Length; i++)
      {
        if (val[i] != '{')
          break;
        dCount++;
      }

      // Starts as all zeros; InnerParse writes each length the first time it meets that level.
      int[] dimensions = new int[dCount];
      System.Collections.ArrayList elements = new System.Collections.ArrayList();
      InnerParse(val, dimensions, 1, elements, elementType);
      // The public constructor converts each parsed element again and sets every lower bound to 1.
      return new PgSqlArray(elements.ToArray(), elementType, dCount, dimensions);
    }

    /// <summary>
    /// Return string representation array.
    /// </summary>
    public override string ToString()
    {
      if (IsNull)
        return string.Empty;
      return GetString();
    }

    public override int GetHashCode()
    {
      // XOR of the rank, the type, the bounds and the non-null elements. Null hashes to zero.
      if (IsNull)
        return 0;
      int res = Rank ^ PgSqlType.GetHashCode();
      for (int i = 0; i < Rank; i++)
        res = res ^ dimensions[i] ^ lowerBounds[i];
      for (int i = 0; i < elements.Length; i++)
        if (elements[i] != null)
          res = res ^ elements[i].GetHashCode();
      return res;
    }


    public override bool Equals(object obj)
    {
      if (obj is PgSqlArray)
        return (PgSqlArray)obj == this;
      // A non-array object matches only when it equals DBNull.Value and this array is NULL.
      return obj != null && obj.Equals(DBNull.Value) && IsNull;
    }

    #region IEnumerable Members

    public IEnumerator GetEnumerator()
    {
      return new PgSqlArrayEnumerator(this);
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Parses one bracketed level at the given depth (1-based) and adds leaf values to elem in
    /// row-major order. Example for "{{1,2},{3,4}}" at depth 1: the inner text is "{1,2},{3,4}",
    /// the separator is "},{", and the pieces "{1,2}" and "{3,4}" are each parsed at depth 2.
    /// </summary>
    private static void InnerParse(string val, int[] ndim, int deep, System.Collections.ArrayList elem, PgSqlType elemType)
    {
      if (val.Length < 2 || val[0] != '{' || val[val.Length - 1] != '}')
        throw new InvalidCastException("Incorrect string value.");

      // Box text uses commas inside each value, so box arrays are separated with ';'.
      char delimiter = elemType == PgSqlType.Box ? ';' : ',';

      string inner = val.Substring(1, val.Length - 2);

      // Number of nested levels still below this one; 0 means this bracket holds leaf values.
      int dCount = ndim.Length - deep;

      int count = 0;
      // Sibling sub-arrays at this level are separated by dCount closing braces, the delimiter,
      // then dCount opening braces. The match is literal, so whitespace around the delimiter is
      // not skipped.
      StringBuilder splt = new StringBuilder();
      for (int i = 0; i < dCount; i++)
        splt.Append("}");
      splt.Append(delimiter);
      for (int i = 0; i < dCount; i++)
        splt.Append("{");

      if (dCount < 1)
      {
        string[] oElement;
        if (PgSqlUtils.IsGeometricTypes(elemType))
          oElement = ParseGeometricObjects(inner, elemType);
        else
          oElement = ParseObjects(inner, elemType, delimiter);
        count = oElement.Length;
        for (int i = 0; i < oElement.Length; i++)
          elem.Add(PgSqlUtils.ObjectToPgSqlValue(UnquoteIfNeed(oElement[i], elemType), elemType));
      }
      else
      {
        int pos = 0;
        int bpos = 0;
        int ebpos = 0;
        while (pos > -1)
        {
          count++;
          pos = inner.IndexOf(splt.ToString(), bpos);
          int end;
          if (pos == -1)
          {
            end = inner.Length;
            ebpos = end;
          }
          else
          {
            // The end is moved past the dCount closing braces, so the piece passed down keeps its
            // own brackets.
            ebpos = end = pos + dCount;
          }
          ebpos = end;
          InnerParse(inner.Substring(bpos, ebpos - bpos), ndim, deep + 1, elem, elemType);
          // Skips the one delimiter character so that the next piece starts at its opening brace.
          bpos = bpos = ebpos + 1;
        }
      }

      // The first sub-array at a depth sets that dimension's length. Every later sibling must have
      // the same count, so ragged arrays are rejected.
      if (ndim[deep - 1] != 0 && ndim[deep - 1] != count)
        throw new InvalidCastException("Incorrect string value");
      ndim[deep - 1] = count;
    }

    /// <summary>
    /// Splits geometric values on the text between closing and opening parentheses, after removing
    /// all spaces. For "(1,2),(3,4)" the separator is found at 4, giving "(1,2)", and the tail
    /// "(3,4)" is added after the loop.
    /// </summary>
    private static string[] ParseGeometricObjects(string value, PgSqlType elemType)
    {
      // An empty inner text gives one empty element, not zero elements.
      if (string.IsNullOrEmpty(value))
        return new string[] { string.Empty };

      //ParseBox and polygon.
      bool isPoint = elemType == PgSqlType.Point || elemType == PgSqlType.Circle;
      value = value.Replace(" ", "");
      // Points and circles are split on one closing and one opening parenthesis; other geometric
      // types are split on two of each.
      string strategy = isPoint ? "),(" : ")),((";
      int start = 0;
      int pos = 0;
      List<string> res = new List<string>();
      while (pos > -1)
      {
        pos = value.IndexOf(strategy, start);
        if (pos != -1)
        {
          res.Add(value.Substring(start, isPoint ? pos + 1 - start : pos + 2 - start));
          start = isPoint ? pos + 2 : pos + 3;
        }
      }
      // The tail is added only if at least two characters remain after the last separator.
      if (start < value.Length - 1)
        res.Add(value.Substring(start, value.Length - start));
      return res.ToArray();
    }

    /// <summary>
    /// Splits leaf values. For types that can hold commas, a comma inside double quotes (not
    /// preceded by a backslash) does not split, so "a,b",c gives the two items "a,b" in quotes and
    /// c.
    /// </summary>
    private static string[] ParseObjects(string value, PgSqlType elemType, char delimiter)
    {
      List<string> res = new List<string>();
      if (value != string.Empty)
      {
        if (CanContainsComma(elemType))
        {
          int i = 0;
          bool isQuote = false;
          int start = 0;
          // Records that a quoted part has begun in the current item; a second opening quote
          // before the next comma is a format error.
          bool unended = false;
          for (; i < value.Length; i++)
          {
            if (value[i] == '"' && (i == 0 || (i > 0 && value[i - 1] != '\\')))
            {
              isQuote = !isQuote;
              if (isQuote && unended)
                throw new FormatException(string.Format("The string representation of the array has invalid format: missing delimiter or closing double quotes.\r\n {0}", value));

              if (!unended)
                unended = true;
            }
            if (value[i] == ',' && !isQuote)
            {
              res.Add(value.Substring(start, i - start));
              start = i + 1;

              //restart uneneded.
              unended = false;
            }
          }

          // Adds the item after the last comma. If the text ends with a comma, no trailing empty
          // item is added.
          if (start < i)
            res.Add(value.Substring(start, i - start));

        }
        else
        {
          // Plain split: a value here cannot hold the delimiter, so no quote tracking is needed.
          res.AddRange(value.Split(delimiter));
        }
      }
      else
      {
        // An empty leaf bracket "{}" below the top level gives one empty element.
        res.Add(string.Empty);
      }
      return res.ToArray();
    }

    /// <summary>
    /// Decides both quote-aware splitting in ParseObjects and unescaping in UnquoteIfNeed:
    /// timestamps, rows, text types and range types.
    /// </summary>
    private static bool CanContainsComma(PgSqlType type)
    {
      switch (type)
      {
        case PgSqlType.TimeStamp:
        case PgSqlType.TimeStampTZ:
        case PgSqlType.Row:
          return true;
      }

      if (PgSqlUtils.IsTextTypes(type))
        return true;

      if (PgSqlUtils.IsRangeTypes(type))
        return true;
      return false;
    }

    /// <summary>
    /// Allocates storage for the product of the dimension lengths (dimensions {2,3} give 6 slots),
    /// or 0 when there are no dimensions. It then fills the lower bounds and copies the converted
    /// elements.
    /// </summary>
    private void Initialize(PgSqlType elementType, int rank, int[] dimensions, int[] lowerBounds, object[] elements)
    {
      this.rank = rank;
      this.elementType = elementType;
      this.dimensions = dimensions;

      int m = 1;
      if (dimensions.Length != 0)
        for (int i = 0; i < dimensions.Length; i++)
          m = m * this.dimensions[i];
      else
        m = 0;
      this.elements = new object[m];

      this.lowerBounds = new int[rank];
      // Supplied bounds are used where present, and any dimension without one gets 1.
      if (lowerBounds != null)
      {
        for (int i = 0; i < rank; i++)
          if (i < lowerBounds.Length)
            this.lowerBounds[i] = lowerBounds[i];
          else
            this.lowerBounds[i] = 1;
      }
      else
      {
        for (int i = 0; i < rank; i++)
          this.lowerBounds[i] = 1;
      }

      if (elements != null)
      {
        // Copies at most the allocated count; slots with no input stay null.
        int length = elements.Length > m ? m : elements.Length;
        for (int i = 0; i < length; i++)
          this.elements[i] = PgSqlUtils.ObjectToPgSqlValue(elements[i], elementType);
      }
    }

    /// <summary>
    /// Computes the row-major offset. For dimensions {2,3} and indices (2,3): mod becomes 3, offset
    /// becomes (2-1)*3 = 3, adding the last index gives 6, and the result is elements[5].
    /// </summary>
    private object GetElement(int[] indices)
    {
      int offset = 0;
      int mod = elements.Length;
      for (int i = 0; i < indices.Length - 1; i++)
      {
        mod = mod / dimensions[i];
        offset = offset + (indices[i] - 1) * mod;
      }
      offset = offset + indices[Rank - 1];
      return elements[offset - 1];
    }

    /// <summary>
    /// Returns a copy of the block addressed by a prefix of the indices. For dimensions {2,3} and
    /// index (2), it copies elements 3..5 into a new rank-1 array with dimensions {3}. The trailing
    /// lower bounds are kept.
    /// </summary>
    private PgSqlArray GetElements(int[] indices)
    {
      int offset = 0;
      int mod = elements.Length;
      int newDim = dimensions.Length;

      for (int i = 0; i < indices.Length; i++)
      {
        mod = mod / dimensions[i];
        offset = offset + (indices[i] - 1) * mod;
        newDim--;
      }
      object[] newElements = new object[mod];
      Array.Copy(elements, offset, newElements, 0, mod);

      int[] newDimensions = new int[newDim];
      Array.Copy(dimensions, dimensions.Length - newDim, newDimensions, 0, newDim);

      int[] newLowerBounds = new int[newDim];
      Array.Copy(lowerBounds, lowerBounds.Length - newDim, newLowerBounds, 0, newDim);

      return new PgSqlArray(newElements, newDimensions, newLowerBounds, elementType);
    }

    /// <summary>
    /// Uses the same offset arithmetic as GetElement, so SetValue must pass exactly Rank indices.
    /// </summary>
    private void SetElement(object value, int[] indices)
    {
      int offset = 0;
      int mod = elements.Length;
      for (int i = 0; i < Rank - 1; i++)
      {
        mod = mod / dimensions[i];
        offset = offset + (indices[i] - 1) * mod;
      }
      offset = offset + indices[Rank - 1];
      elements[offset - 1] = PgSqlUtils.ObjectToPgSqlValue(value, PgSqlType);
    }

    /// <summary>
    /// Reads subscripts such as "1:2" or "3". The upper value is limited to the dimension length
    /// and the lower value to at least 1, and dimensions not listed take their full range. The
    /// product of range sizes is computed when ret is 1: "1:2" and "3" on {2,3} give 2*3 = 6.
    /// </summary>
    private int ParseSubscript(string[] subscript, ref int[] lowerBounds, ref int[] rightBounds)
    {
      int ret = -1;
      if (subscript.Length > Rank)
        throw new ArgumentOutOfRangeException("subscript", "Count of subscript must be equals or less then dimensional PgSqlArray");
      for (int i = 0; i < subscript.Length; i++)
      {
        string[] tmp = subscript[i].Split(':');
        if (tmp.Length != 1 && tmp.Length != 2)
          throw new ArgumentException("Incorrect format parameter", subscript[i]);
        int lower = 0;
        int right = 0;
        if (tmp.Length == 2)
        {
          lower = int.Parse(tmp[0]); right = int.Parse(tmp[1]);
        }
        else
        {
          lower = 1; right = int.Parse(tmp[0]);
        }
        ret = right <= 0 ? -1 : 1;
        right = right > dimensions[i] ? dimensions[i] : right;

        lower = lower <= 0 ? 1 : lower;
        ret = lower > right ? -1 : 1;

        lowerBounds[i] = lower;
        rightBounds[i] = right;
      }
      if (subscript.Length < Rank)
        for (int i = subscript.Length; i < Rank; i++)
        {
          lowerBounds[i] = 1;
          rightBounds[i] = dimensions[i];
        }
      if (ret == 1)
        for (int i = 0; i < Rank; i++)
          ret *= rightBounds[i] - (lowerBounds[i] - 1);
      return ret;
    }

    /// <summary>
    /// Opens Rank braces. After each element it closes one brace for every dimension just
    /// completed, counting from the innermost; otherwise it writes the delimiter and reopens the
    /// inner levels. For {2,3}, after the third element it writes "},{", and after the sixth it
    /// writes "}}".
    /// </summary>
    private string GetString()
    {
      StringBuilder sb = new StringBuilder();
      char delimiter = this.PgSqlType == PgSqlType.Box ? ';' : ',';
      if (rank == 0)
        return "{}";
      for (int i = 0; i < rank; i++)
        sb.Append("{");
      for (int i = 0; i < elements.Length; i++)
      {
        if (elements[i] != null)
        {
          // Bit values held as BitArray are written as a run of 0 and 1 digits, with no quoting.
          if ((elementType == PgSqlType.Bit || elementType == PgSqlType.VarBit) && elements[i] is BitArray)
          {
            foreach (object item in ((BitArray)elements[i]))
              if ((bool)item)
                sb.Append(1);
              else
                sb.Append(0);
          }
          else
          {
            string value = PgSqlUtils.ParamValueToStr(CryptoTransforms.EncodingProvider.GetDefaultEncoding(), this.PgSqlType, elements[i], false, false);
            if (value == null)
              sb.Append("NULL");
            else
            {
              string resVal = QuoteIfNeed(value, this.PgSqlType);

              if (this.PgSqlType != PgSqlType.Json && this.PgSqlType != PgSqlType.JsonB)
                resVal = resVal.Replace("{", "\\{").Replace("}", "\\}");
              sb.Append(resVal);
            }
          }
        }
        else
          sb.Append("NULL");
        int num = 1;
        for (int j = dimensions.Length - 1; j > -1; j--)
        {
          if ((i + 1) % (num * dimensions[j]) == 0)
          {
            sb.Append("}");
            num *= dimensions[j];
          }
          else
          {

            sb.Append(delimiter);
            for (int k = j; k < dimensions.Length - 1; k++)
              sb.Append("{");
            break;
          }
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// The element arrays have the same length here because equal dimensions give the same product.
    /// Elements are compared with object.Equals, so two null elements match.
    /// </summary>
    private bool InnerEquals(PgSqlArray array)
    {
      if (Rank != array.Rank)
        return false;
      for (int i = 0; i < Rank; i++)
        if (dimensions[i] != array.dimensions[i] || lowerBounds[i] != array.lowerBounds[i])
          return false;

      for (int i = 0; i < elements.Length; i++)
        if (!object.Equals(elements[i], array.elements[i]))
          return false;

      return true;
    }

    /// <summary>
    /// Geometric values are always quoted. Timestamps and rows are quoted only if they contain a
    /// comma. Text is quoted if it is empty or contains a brace, comma or space. Ranges are always
    /// quoted. Any other type is returned unchanged.
    /// </summary>
    private static string QuoteIfNeed(string value, PgSqlType type)
    {
      if (value != null)
      {
        if (PgSqlUtils.IsGeometricTypes(type))
          value = string.Format("\"{0}\"", value);
        else
        {
          switch (type)
          {
            case PgSqlType.TimeStamp:
            case PgSqlType.TimeStampTZ:
            case PgSqlType.Row:
              value = EscapeIfNeed(value, type);
              if (value.IndexOf(',') != -1)
                value = string.Format("\"{0}\"", value);
              break;
            default:
              if (PgSqlUtils.IsTextTypes(type))
              {
                value = EscapeIfNeed(value, type);
                if (value == string.Empty || value.IndexOfAny(new char[] { '{', '}', ',', ' ' }) != -1)
                  value = string.Format("\"{0}\"", value);
              }
              else if (PgSqlUtils.IsRangeTypes(type))
              {
                value = EscapeIfNeed(value, type);
                value = string.Format("\"{0}\"", value);
              }
              break;
          }
        }
      }
      return value;
    }

    /// <summary>
    /// Trims the value, removes one enclosing pair of " or \", then undoes backslash escapes for
    /// the types that ParseObjects splits with quote awareness.
    /// </summary>
    private static string UnquoteIfNeed(string value, PgSqlType type)
    {
      if (value != null)
      {
        value = value.Trim();
        if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')
          value = value.Substring(1, value.Length - 2);
        else if (value.Length > 3 && value[0] == '\\' && value[1] == '"' && value[value.Length - 2] == '\\' && value[value.Length - 1] == '"')
          value = value.Substring(2, value.Length - 4);
        if (CanContainsComma(type))
          value = Unescape(value);
      }
      return value;
    }

    /// <summary>
    /// A backslash is dropped and the next character is kept as it is, so a\"b becomes a"b; a lone
    /// trailing backslash is kept.
    /// </summary>
    private static string Unescape(string value)
    {
      StringBuilder sb = new StringBuilder(value.Length);
      for (int i = 0; i < value.Length; i++)
      {
        if (value[i] == '\\' && i + 1 < value.Length)
          i++;
        sb.Append(value[i]);
      }
      return sb.ToString();
    }

    private static string EscapeIfNeed(string value, PgSqlType type)
    {
      if (value != null)
      {
        // Backslashes are doubled before quotes are escaped; in the reverse order, the backslash
        // added before each quote would be doubled too.
        value = value.Replace("\\", "\\\\");
        value = value.Replace("\"", "\\\"");
      }
      return value;
    }

    #endregion

    #region IXmlSerializable Members
    XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }

    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      // A NULL marker written by WriteXml gives back the NULL array.
      if (PgSqlUtils.ReadNullValueFromXml(reader))
        elements = null;
      else
      {
        // The element type name is matched ignoring case, and an unknown name falls back to
        // VarChar. Without the attribute, the current element type is kept.
        string s = reader.GetAttribute("pgsqltype");
        if (s != null)
        {
          try
          {
            elementType = (PgSqlType)Enum.Parse(typeof(PgSqlType), s, true);
          }
          catch
          {
            elementType = PgSqlType.VarChar;
          }
        }
        // Reads the element text written by WriteXml and copies the parsed shape and elements into
        // this instance.
        PgSqlArray array = Parse(reader.ReadElementString(), elementType);
        dimensions = array.dimensions;
        lowerBounds = array.lowerBounds;
        elements = array.elements;
        rank = dimensions.Length;
      }
    }

    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      if (IsNull)
        PgSqlUtils.WriteNullValueToXml(writer);
      else
      {
        // The element type is written as its enum name, which ReadXml parses back.
        writer.WriteAttributeString("pgsqltype", elementType.ToString());
        writer.WriteString(ToString());
      }
    }
    #endregion

    #region IConvertible Members

    /// <summary>
    /// Reports String because every conversion below works on the text form; a NULL array reports
    /// DBNull.
    /// </summary>
    public TypeCode GetTypeCode()
    {
      if (IsNull)
        return TypeCode.DBNull;

      return TypeCode.String;
    }

    /// <summary>
    /// Each numeric, boolean, char and date conversion parses the "{...}" text with Convert and
    /// ignores the provider.
    /// </summary>
    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      return Convert.ToBoolean(ToString());
    }

    char IConvertible.ToChar(IFormatProvider provider)
    {
      return Convert.ToChar(ToString());
    }

    sbyte IConvertible.ToSByte(IFormatProvider provider)
    {
      return Convert.ToSByte(ToString());
    }

    byte IConvertible.ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(ToString());
    }

    short IConvertible.ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(ToString());
    }

    ushort IConvertible.ToUInt16(IFormatProvider provider)
    {
      return Convert.ToUInt16(ToString());
    }

    int IConvertible.ToInt32(IFormatProvider provider)
    {
      return Convert.ToInt32(ToString());
    }

    uint IConvertible.ToUInt32(IFormatProvider provider)
    {
      return Convert.ToUInt32(ToString());
    }

    long IConvertible.ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(ToString());
    }

    ulong IConvertible.ToUInt64(IFormatProvider provider)
    {
      return Convert.ToUInt64(ToString());
    }

    float IConvertible.ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(ToString());
    }

    double IConvertible.ToDouble(IFormatProvider provider)
    {
      return Convert.ToDouble(ToString());
    }

    decimal IConvertible.ToDecimal(IFormatProvider provider)
    {
      return Convert.ToDecimal(ToString());
    }

    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      return Convert.ToDateTime(ToString());
    }

    /// <summary>
    /// Convert PgSqlArray to other object.
    /// </summary>
    /// <param name="type">Type requested object.</param>
    object IConvertible.ToType(Type type, IFormatProvider provider)
    {
      // Passes the text form to string's own IConvertible implementation, so the target type must
      // be reachable from a string.
      return ((IConvertible)ToString()).ToType(type, provider);
    }

    string IConvertible.ToString(IFormatProvider provider)
    {
      return ToString();
    }
    #endregion

    #region PgSqlArrayEnumerator

    /// <summary>
    /// Walks only the first dimension, from 1 to its length. Each Current is one element for a
    /// rank-1 array and a sub-array copy for higher ranks; a rank-0 array yields nothing.
    /// </summary>
    private sealed class PgSqlArrayEnumerator : IEnumerator
    {
      private int position;
      /// <summary>
      /// A copy of the struct, but its element array is the same object, so values changed through
      /// the original are seen here.
      /// </summary>
      private readonly PgSqlArray array;

      internal PgSqlArrayEnumerator(PgSqlArray array)
      {
        this.array = array;
        position = 0;
      }

      bool IEnumerator.MoveNext()
      {
        if (array.Rank > 0 && position < array.GetLength(1))
        {
          position++;
          return true;
        }
        return false;
      }

      void IEnumerator.Reset()
      {
        position = 0;
      }

      object IEnumerator.Current
      {
        get { return array[position]; }
      }
    }
    #endregion
  }
  #endregion
}

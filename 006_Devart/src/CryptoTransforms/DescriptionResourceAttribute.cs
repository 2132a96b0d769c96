using System;
using System.ComponentModel;

namespace CryptoTransforms
{
  /// <summary>
  /// A property or event description looked up by resource key. The description texts are not in
  /// the repository, so the description is empty.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  internal class DescriptionResourceAttribute : DescriptionAttribute
  {
    public DescriptionResourceAttribute(string resourceKey)
    {
      ResourceKey = resourceKey;
    }

    public string ResourceKey { get; private set; }
  }
}

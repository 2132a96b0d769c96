using System;
using System.Data;
using System.Drawing.Design;
using System.Runtime.Serialization;

namespace Devart.Common
{
  /// <summary>Design-time toolbox item that places a provider data set; not used at run time.</summary>
  [Serializable]
  internal abstract class DataSetToolboxItem : ToolboxItem
  {
    protected DataSetToolboxItem()
    {
    }

    protected DataSetToolboxItem(Type type)
      : base(type)
    {
    }

    protected abstract DataSet CreateDataSet();

    protected abstract string ProviderPrefix { get; }

    protected abstract string ProviderName { get; }

    protected abstract string ProviderRegKey { get; }
  }
}

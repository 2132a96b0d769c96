/*
 * Lists setup instances whose installation version starts with "16"; nothing is queried until the
 * result is enumerated.
 */
namespace SetupUtils
{
  using System.Collections.Generic;

  using Microsoft.VisualStudio.Setup.Configuration;

  internal class VS2019 : VSInstance
  {
    public static IEnumerable<ISetupInstance> GetVs2019Instances()
    {
      return new VSSetupInstances("16");
    }
  }
}

/*
 * Lists setup instances whose installation version starts with "15"; nothing is queried until the
 * result is enumerated.
 */
namespace SetupUtils
{
  using System.Collections.Generic;

  using Microsoft.VisualStudio.Setup.Configuration;

  internal class VS2017 : VSInstance
  {
    public static IEnumerable<ISetupInstance> GetVs2017Instances()
    {
      return new VSSetupInstances("15");
    }
  }
}

using System.Collections.Generic;

namespace Devart.DbForge
{
    public class SqlCompleteWindowMultiHostHelper : ISqlCompleteWindowMultiHostHelper
    {
        private readonly List<ISqlCompleteWindowHostHelper> helpers = new List<ISqlCompleteWindowHostHelper>();

        public void Add(ISqlCompleteWindowHostHelper helper) => helpers.Add(helper);
    }
}

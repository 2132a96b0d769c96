using System.Collections.Generic;
using System.Data.Common;

namespace Devart.DbForge
{
    /// <summary>Moves the connection string keys that have no control of their own to and from the extra-parameters editor.</summary>
    public interface IAdditionalConnectionParamsPresenter
    {
        Dictionary<string, string> AdditionalParameters { get; }

        void LoadParameters(DbConnectionStringBuilder builder);

        void SetParameters(DbConnectionStringBuilder builder);
    }
}

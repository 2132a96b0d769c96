// Stand-in for the host IDE framework (Devart.Shell): marks an IAnalyticsStartupDataSource class whose data goes
// with the launch event.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class AnalyticsStartupDataSourceAttribute : Attribute
    {
    }
}

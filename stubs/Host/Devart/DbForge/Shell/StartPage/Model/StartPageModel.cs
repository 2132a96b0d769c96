// Stand-in for the host IDE framework (Devart.DbForge.Shell.StartPage.Model): base of the start page's model.
using System;

namespace Devart.DbForge.Shell.StartPage.Model
{
    public class StartPageModel : IDisposable
    {
        public virtual void Dispose()
        {
        }
    }
}

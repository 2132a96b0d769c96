using System;
using System.Threading.Tasks;

using Devart.Shell;
using Devart.SytaTor.Ad.UI;

namespace Devart.SytaTor.Ad
{
    /// <summary>
    /// Starts the campaign service with the shell (Express edition only) and disposes it when the shell unloads.
    /// </summary>
    [Module("5B0E8D3A-6C1F-4E2B-9A7D-2F4C8E1B3D60", false, Feature = "Advertisement")]
    class AdvertisementModule : IModule
    {
        private AdvertisementService service;

        public void Attach()
        {
            service = new AdvertisementService(new AdvertisementParameters(ServiceManager.Shell.ProductInfo)) { NagForm = new NagFormContract() };
            ServiceManager.Shell.Unload += Shell_Unload;
            service.Start().ContinueWith(t => ServiceManager.TraceException(this, t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }

        public void Detach()
        {
        }

        public void InitializeCommands()
        {
        }

        public void Setup()
        {
        }

        private void Shell_Unload(object sender, EventArgs e)
        {
            if (service != null)
            {
                service.Dispose();
                service = null;
            }
        }
    }
}

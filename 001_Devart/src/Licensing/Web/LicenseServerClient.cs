namespace Licensing.Web
{
    using System;
    using System.Net.Http;
    using System.Text;

    using Devart.DbForge;
    using Newtonsoft.Json;
    using Devart.Shell;
    using Devart.LicensingService;

    using App.Licensing.Errors;
    using bv;
    using LicenseModels;
    using Licensing.Clients;

    /// <summary>
    /// License server HTTP client.
    /// </summary>
    internal class LicenseServerClient : ILicenseClient
    {
        /// <summary>
        /// These paths are appended to baseUri by plain concatenation, so a trailing slash on
        /// baseUri produces a double slash in the request path.
        /// </summary>
        const string activateMethod = "/activate";
        const string deactivateMethod = "/deactivate";
        const string statusMethod = "/check-status";
        private readonly string baseUri;

        public LicenseServerClient(string baseUri)
        {
            this.baseUri = baseUri;
        }

        /// <summary>
        /// Posts the content to the specified uri.
        /// </summary>
        /// <param name="uri">The request URI.</param>
        /// <param name="content">The content.</param>
        /// <param name="productInfo">The productInfo.</param>
        /// <returns>
        /// A string.
        /// </returns>
        private string Http(string uri, HttpContent content, IProductInfo productInfo)
        {
            using (var client = new HttpClient())
            {
                // One minute per request. A timeout surfaces as a cancellation rather than an
                // HttpRequestException, so it ends up as NetworkError below.
                client.Timeout = new TimeSpan(0, 1, 0);
                try
                {
                    // .Result blocks the caller and wraps failures in AggregateException. That is
                    // why the handler also inspects InnerException.
                    using (var response = client.PostAsync(uri, content).Result)
                    {
                        string responseContent = response.Content.ReadAsStringAsync().Result;
                        if (!response.IsSuccessStatusCode)
                        {
                            // The quotes are stripped because an error body may be a JSON string
                            // literal. An empty body falls back to text built from the status
                            // code.
                            string message = responseContent?.Trim('"');
                            throw new HttpRequestException(!string.IsNullOrEmpty(message) ? message : string.Format(SR.ProductActivationHttpStatusCode, response.StatusCode));
                        }

                        return responseContent;
                    }
                }
                catch (Exception ex)
                {
                    // The HttpRequestException thrown above for a non-success status is also
                    // caught here and mapped through FromHttpException.
                    var httpException = ex as HttpRequestException ?? ex.InnerException as HttpRequestException;
                    // No connection to the server at all (refused, no such host): the server cannot be found.
                    if (httpException?.GetBaseException() is System.Net.Sockets.SocketException)
                        throw ProductActivationException.Create(ActivationErrorCode.CannotFindActivationServer, httpException, productInfo);
                    if (httpException != null)
                        throw ProductActivationException.FromHttpException(httpException, productInfo);
                    // Anything else, including the timeout, becomes NetworkError.
                    throw ProductActivationException.Create(ActivationErrorCode.NetworkError, ex, productInfo);
                }
            }
        }

        /// <summary>
        /// Serializes the object into JSON content.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>
        /// A StringContent.
        /// </returns>
        private static StringContent Serialize(object obj)
        {
            return new StringContent(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Activates the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>
        /// A license.
        /// </returns>
        public ProductLicense2 Activate(ActivationRequest request)
        {
            var activationsString = Http(baseUri + activateMethod, Serialize(request), request.ProductInfo);
            // A null parse result is reported as a network error rather than returned as an empty
            // license.
            var activations = ProductLicense2.DeserializeLicense(activationsString);
            if (activations == null)
                throw ProductActivationException.Create(ActivationErrorCode.NetworkError, new Exception("Empty license received!"), request.ProductInfo);
            
            return activations;
        }

        /// <summary>
        /// Deactivates the request.
        /// </summary>
        /// <param name="request">The request.</param>
        public void Deactivate(LicenseDeactivationRequest request)
        {
            // The response body is not inspected; a non-success status has already thrown inside
            // Http.
            var responseText = Http(baseUri + deactivateMethod,
                Serialize(request), request.ProductInfo);
        }

        /// <summary>
        /// Checks the license status.
        /// </summary>
        /// <param name="request">The request.</param>
        public LisenseStatus CheckStatus(LicenseStatusRequest request)
        {
            var responseText = Http(baseUri + statusMethod,
                                Serialize(request),
                                request.ProductInfo);
            
            // An integer body is cast directly to LisenseStatus, e.g. "2" becomes
            // (LisenseStatus)2. Any non-numeric body, including an empty one, reads as Valid.
            if (int.TryParse(responseText, out int statusCode))
                return (LisenseStatus)statusCode;
            return LisenseStatus.Valid;
        }
    }
}

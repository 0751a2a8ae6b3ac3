/*
 * Builds a basic HTTP client for the eCase service at the given URL, with five-minute timeouts and
 * reader quotas raised to the maximum so large replies are not rejected.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Benchmark.Integration.Push.GALRORA3.ECaseService;

namespace Benchmark.Integration.Push.GALRORA3.DataAccess
{
    public static class ServiceHelper
    {
        public static ECaseServiceClient GetGalroraService(string url)
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                OpenTimeout = new TimeSpan(0, 5, 0),
                ReceiveTimeout = new TimeSpan(0, 5, 0),
                SendTimeout = new TimeSpan(0, 5, 0),
                CloseTimeout = new TimeSpan(0, 5, 0)
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // Only a URL beginning with lowercase "https" switches on transport security; anything
            // else keeps the binding's default of no security.
            if (url.StartsWith("https"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            // This static setting applies to every later connection in the process, not only this
            // client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var endpoint = new EndpointAddress(new Uri(url));
            return new ECaseServiceClient(binding, endpoint);
        }
    }
}

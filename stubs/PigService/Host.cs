// Stand-in for the farm server: opens one ServiceHost per contract that a class of this
// assembly implements, at http://127.0.0.1:<port>/<service>, where <service> is the first
// part of the contract's ConfigurationName (e.g. "SRCompany" of "SRCompany.ISCompany").
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace PigService
{
    public static class Host
    {
        static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>Creates the database when the file is missing, then opens every service.</summary>
        public static void Start(int port, string dbFile, string scriptDir)
        {
            Db.Open(dbFile, scriptDir);
            // each open host keeps pool threads waiting for its requests: without enough ready
            // threads a request waits until the pool grows (half a minute and more)
            System.Threading.ThreadPool.SetMinThreads(200, 200);
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
            };
            binding.ReaderQuotas.MaxDepth = 64;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            foreach (Type t in typeof(Host).Assembly.GetTypes()
                .Where(t => t.GetCustomAttributes(typeof(ServiceBehaviorAttribute), false).Length > 0))
            {
                foreach (Type contract in t.GetInterfaces())
                {
                    var sc = (ServiceContractAttribute)contract.GetCustomAttributes(typeof(ServiceContractAttribute), false).FirstOrDefault();
                    if (sc == null)
                        continue;
                    string name = (sc.ConfigurationName ?? contract.Name).Split('.')[0];
                    var h = new ServiceHost(Activator.CreateInstance(t), new Uri("http://127.0.0.1:" + port + "/" + name));
                    h.AddServiceEndpoint(contract, binding, "").Behaviors.Add(new CloseConnection());
                    h.Open();
                    hosts.Add(h);
                }
            }
        }

        public static void Stop()
        {
            foreach (var h in hosts)
                h.Close();
            hosts.Clear();
        }
    }

    /// <summary>
    /// Answers every call with "Connection: close": Mono's listener drops a reused connection after
    /// 15 idle seconds, and Mono's client that sends on such a connection waits for its timeout.
    /// </summary>
    class CloseConnection : IEndpointBehavior, IDispatchMessageInspector
    {
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            var http = new HttpResponseMessageProperty();
            http.Headers["Connection"] = "close";
            reply.Properties[HttpResponseMessageProperty.Name] = http;
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext) { return null; }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}

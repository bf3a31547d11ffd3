using Microsoft.AspNet.SignalR.Client;

namespace FAF.Service.SignalR
{
    /// <summary>
    /// A SignalR 2 connection to the local agent's hub. Calls go through Proxy
    /// (Proxy.Invoke&lt;T&gt;("Method", args)).
    /// </summary>
    public class SignalClient
    {
        // The agent's hub.
        private const string HubName = "SignalHub";

        private readonly HubConnection _connection;

        /// <param name="url">The agent's address, e.g. http://localhost:7005.</param>
        /// <param name="useDefaultUrl">Whether "/signalr" is appended to the address.</param>
        public SignalClient(string url, bool useDefaultUrl)
        {
            _connection = new HubConnection(url, useDefaultUrl);
            Proxy = _connection.CreateHubProxy(HubName);
        }

        public IHubProxy Proxy { get; private set; }

        public ConnectionState State
        {
            get { return _connection.State; }
        }

        /// <summary>
        /// Connects and waits until the connection is up (throws when the agent cannot be
        /// reached). The client tells the agent its addresses and whether the network is divided
        /// (the agent then runs on another PC) in the headers LocalIP, ClientIP and NetDivision.
        /// </summary>
        public void Connect(string localIP, string clientIP, bool netDivision)
        {
            if (_connection.State != ConnectionState.Disconnected)
                return;
            _connection.Headers["LocalIP"] = localIP ?? "";
            _connection.Headers["ClientIP"] = clientIP ?? "";
            _connection.Headers["NetDivision"] = netDivision ? "Y" : "N";
            try
            {
                _connection.Start().Wait();
            }
            catch (System.AggregateException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public void Close()
        {
            _connection.Stop();
        }
    }
}

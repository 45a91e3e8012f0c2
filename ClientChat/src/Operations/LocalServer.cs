using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClientChat.Models;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Hosting;

namespace ClientChat.Operations
{
    /// <summary>
    /// The web server that the waiters' tablets call (Startup: the Controllers and the hub
    /// MyHub), at this computer's addresses on the plain HTTP port: the tablets are given only
    /// the address (http://192.168.1.5/).
    /// </summary>
    class LocalServer
    {
        public const int Port = 80;

        IDisposable server;

        /// <summary>
        /// The addresses the server listens at, one for each of this computer's addresses.
        /// </summary>
        public List<string> Urls { get; } = new List<string>();

        /// <summary>
        /// Starts the server; false, with the reason in Error, when it cannot listen (the port is
        /// taken, or the program may not open it).
        /// </summary>
        public bool Start()
        {
            // The hub's Clients.User(receiver) addresses a connection by the userId of its query.
            GlobalHost.DependencyResolver.Register(typeof(IUserIdProvider), () => new SignalR.CookiesUserIdProvider());
            var options = new StartOptions();
            Urls.Clear();
            foreach (string ip in Globals.GetAllIPAddressess())
                Urls.Add("http://" + ip + ":" + Port + "/");
            foreach (string url in Urls)
                options.Urls.Add(url);
            try
            {
                server = WebApp.Start<Startup>(options);
                Error = "";
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                Globals.WriteException(ex.Message, "راه اندازی سرور محلی");
                return false;
            }
        }

        public string Error { get; private set; } = "";

        public void Stop()
        {
            server?.Dispose();
            server = null;
        }
    }
}

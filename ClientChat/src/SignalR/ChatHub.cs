/*
 * Works out each SignalR caller's user id from the "userId" query-string value and relays messages
 * between clients through a hub. When registered as the IUserIdProvider, the id it returns is what
 * Clients.User(receiver) in Send matches, so a receiver must equal the userId that client
 * connected with. The connect, reconnect and disconnect overrides only hand off to the base hub.
 */
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using System;
using System.Threading.Tasks;

namespace ClientChat.SignalR
{
    public class CookiesUserIdProvider : IUserIdProvider
    {
        public string GetUserId(IRequest request)
        {
            // A null request and a missing userId both give "Default", so all such connections
            // share one user id and all receive anything sent to "Default".
            if (request == null)
            {
                return "Default";
            }
            else
            {
                if (request.QueryString["userId"] == null)
                {
                    return "Default";
                }
                else
                {
                    return request.QueryString["userId"];
                }
            }
        }
    }







    #region hubStats
    public class MyHub : Hub
    {

        public override Task OnDisconnected(bool stopCalled)
        {
            return base.OnDisconnected(stopCalled);
        }
        public override Task OnConnected()
        {
            return base.OnConnected();
        }

        public override Task OnReconnected()
        {
            return base.OnReconnected();
        }

        public void Send(string code, string receiver, string message)
        {
            // Call the broadcastMessage method to update clients.
            Clients.User(receiver).broadcastMessage(code, message);
        }


        public void SendToAll(string code , string username, string message)
        {
            // Adds the server's local time in the culture's long-time "T" format, so "ann" becomes
            // something like "ann - 14:05:09".
            username = username + " - " + DateTime.Now.ToString("T");
            // Call the broadcastMessage method to update clients.
            Clients.All.broadcastMessage(code, username ,message);
        }
        public void SendToAll(string code, string message)
        {
            // Call the broadcastMessage method to update clients.
            Clients.All.broadcastMessage(code,  message);
        }

        public void SendToOthers(string code, string message)
        {
            // Call the broadcastMessage method to update clients.
            Clients.Others.broadcastMessage(code, message);
        }

        /// <summary>
        /// Broadcasts str to every client under code "nothing", then returns the caller's own
        /// connection id.
        /// </summary>
        public string GetConnectionID(string str)
        {
            // Call the broadcastMessage method to update clients.
            Clients.All.broadcastMessage("nothing", str);
            
            return Context.ConnectionId;

        }



        /// <summary>
        /// SignalR picks between the two Send overloads by argument count; this one calls
        /// addMessage, not broadcastMessage.
        /// </summary>
        public void Send(string name, string message)
        {
            // Call the addMessage method on all clients
            Clients.All.addMessage(name, message);
        }
    }
    #endregion



}

using System.Windows.Forms;
using ClientChat.Models;
using Microsoft.AspNet.SignalR;

namespace ClientChat.Operations
{
}

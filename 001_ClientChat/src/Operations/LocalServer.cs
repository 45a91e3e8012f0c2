using System.Windows.Forms;
using AmirCalendar.Models.Bases;
using ClientChat.Models;
using Microsoft.AspNet.SignalR;

namespace ClientChat.Operations
{
}

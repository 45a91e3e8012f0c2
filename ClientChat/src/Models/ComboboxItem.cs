/*
 * Pairs display text with any value, and ToString returns Text so list controls show it.
 */
using Microsoft.AspNet.SignalR.Client;
using System.Linq.Expressions;

namespace ClientChat.Models
{
    public class ComboboxItem
    {
        public string Text { set; get; }
        public object Value { set; get; }

        public override string ToString()
        {
            return Text;
        }
    }
}

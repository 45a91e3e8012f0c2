/*
 * Data context whose parameterless constructor points its connection at the string stored under
 * the "LocalConnectionString" setting.
 */
using ClientChat.DataBase;
using ClientChat.Models;
using System.Data.SQLite;

namespace ClientChat.DataBase
{
    class PrirerenContext : PrirerenContextDataContext
    {
        public PrirerenContext():base()
        {
            this.Connection.ConnectionString = ClientChat.Models.MDalleVan.ValueSettings.ReadString("LocalConnectionString");
        }
    }
}

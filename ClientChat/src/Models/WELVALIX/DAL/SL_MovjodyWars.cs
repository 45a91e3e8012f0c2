/*
 * Declares an internal class with no state and an empty parameterless constructor.
 */
using System.Data.Common;
using System.Data.SqlClient;
namespace ClientChat.Models.WELVALIX.DAL
{
    class SL_MovjodyWars
    {
        public SL_MovjodyWars() { }
    }
}

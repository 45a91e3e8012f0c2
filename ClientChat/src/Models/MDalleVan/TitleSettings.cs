/*
 * Declares TitleSettings as an empty class with no members.
 */
using ClientChat.DataBase;

namespace ClientChat.Models.MDalleVan
{
    class TitleSettings
    {
     }
}

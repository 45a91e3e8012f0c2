/*
 * Names one pairing of a category code and a user type code.
 */
namespace ClientChat.Models
{
    class LimitsCategory
    {
        public int Category { set; get; }
        public int UserType { set; get; }
        public string Title { set; get; }
    }
}

/*
 * Pairs an integer ID with a Description string.
 */
namespace RALVORIA.Client.Entity
{
    public class UserChooseEntity
    {
        public int ID { get; set; }

        public string Description { get; set; }
    }
}

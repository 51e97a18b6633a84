/*
 * Agent inherits everything from Person and adds no members of its own.
 */
namespace Data_Repository.DataCollection
{
    public class Agent : Person
    {
        public Agent() { }
    }
}

/*
 * An empty class whose constructor does nothing.
 */
namespace PrilaTro.WeeklyMonsters
{
    class RalleVelControlelr
    {
        public RalleVelControlelr()
        {
        }
    }
}

/*
 * Declares an internal class that has only an empty constructor and no state.
 */
namespace objLog
{
    internal class NmMenu
    {
        public NmMenu()
        {
        }
    }
}

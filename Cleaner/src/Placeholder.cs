/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace Cleaner
{
    public class Placeholder
    {
        public Placeholder()
        {
        }

    }
}


/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace LanviRix
{
    public class GlobalsADO
    {
        public GlobalsADO()
        {
        }
    }
}

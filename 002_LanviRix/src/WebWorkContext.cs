/*
 * Declares an IWorkContext implementation with just an empty parameterless constructor.
 */
using Tai.Core.Infrastructure;
using Tai.Core.Domain.Users;
using Tai.Core;
namespace LanviRix
{
    public class WebWorkContext : IWorkContext
    {

        public WebWorkContext()
        {
        }
    }
}

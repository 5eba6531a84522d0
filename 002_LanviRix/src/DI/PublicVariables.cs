/*
 * Holds one process-wide Ninject kernel and lets derived classes fetch bound instances from it.
 */
using Ninject;

namespace LanviRix.DI
{
    public class PublicVariables
    {
        public static IKernel NinjectKernel = new StandardKernel();

        protected static T GetInstance<T>() where T : class
        {
            return NinjectKernel.Get<T>();
        }
    }
}

/*
 * Holds one static Ninject kernel and resolves one or all bindings of a type from it; Initialize
 * must run first, since Resolve and ResolveAll both read that kernel.
 */
using LanviRix.DI;
using Ninject;
using System.Collections.Generic;

namespace LanviRix
{
    public class CompositionRoot
    {
        private static IKernel _ninjectKernel;

        public static void Initialize(StandardKernel kernel)
        {
            _ninjectKernel = kernel;
        }

        public static T Resolve<T>()
        {
            return _ninjectKernel.Get<T>();
        }

        public static IEnumerable<T> ResolveAll<T>()
        {
            return _ninjectKernel.GetAll<T>();
        }
    }
}

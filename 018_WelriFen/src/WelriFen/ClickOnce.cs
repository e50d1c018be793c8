using System;
using System.Deployment.Application;
using System.Runtime.CompilerServices;

namespace WelriFen
{
    /// <summary>
    /// Whether the program was started as a ClickOnce deployment. Mono's System.Deployment has no
    /// ApplicationDeployment: there the answer is false, as for any start outside ClickOnce.
    /// </summary>
    internal static class ClickOnce
    {
        public static bool IsNetworkDeployed
        {
            get
            {
                try
                {
                    return NetworkDeployed();
                }
                catch (TypeLoadException)
                {
                    return false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool NetworkDeployed()
        {
            return ApplicationDeployment.IsNetworkDeployed;
        }
    }
}

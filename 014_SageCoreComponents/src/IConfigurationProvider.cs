using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
namespace Sage.Core.Components
{
    /// <summary>
    /// Interface for a JSON configuration provider
    /// </summary>
    public interface IConfigurationProvider
    {
        /// <summary>
        /// Async method used for initializing and loading of the configuration for this instance
        /// This needs to be called first before using the provider
        /// </summary>
        /// <returns>Task for async handling</returns>
        Task LoadConfigurationAsync();

        /// <summary>
        /// Add a configuration to config provider
        /// </summary>
        /// <param name="configSection">Configuration section</param>
        /// <param name="config">Config object</param>
        void AddConfig(string configSection, BaseConfig config);

        /// <summary>
        /// Creates an instance of an object that implements BaseConfig from the configuration provider
        /// </summary>
        /// <typeparam name="T">The BaseConfig type that you want</typeparam>
        /// <param name="configSection">The configuration section in the config to grab</param>
        /// <param name="transform">Function that will assign the values from the content to whichever variables the object wants</param>
        /// <returns>Instance of the config loaded with information</returns>
        T GetConfig<T>(string configSection, Func<JObject,T> transform) where T : BaseConfig;

        /// <summary>
        /// Creates an instance of an object that implements BaseConfig from the configuration provider
        /// </summary>
        /// <typeparam name="T">The BaseConfig type that you want</typeparam>
        /// <param name="configSection">The configuration section in the config to grab</param>
        /// <returns>Instance of the config loaded with information</returns>
        T GetConfig<T>(string configSection) where T : BaseConfig;
    }
}

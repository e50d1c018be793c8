using System;
using System.Configuration;

namespace Sage.Core.Components
{
    /// <summary>
    /// Helper class to read and resolve configurations
    /// </summary>
    public static class ConfigurationValueResolver
    {
        #region Private Methods

        /// <summary>
        /// Resolve a configuration value against the various configuration locations or return the given default
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="varName">Variable name</param>
        /// <param name="defaultValue">Default Value</param>
        /// <returns>Value</returns>
        public static T ResolveConfigurationValue<T>(string varName, T defaultValue)
        {
            try
            {
                // The missing-value path throws ArgumentNullException, and only that exception
                // maps to the default; other exceptions still propagate.
                return OnResolveValue<T>(varName);
            }
            catch (ArgumentNullException)
            {
                // Swallow this exception, to facilitate returning default configuration value
                return defaultValue;
            }
        }

        /// <summary>
        /// Resolve a configuration value against the various configuration sources. Throws an exception if the value could not be resolved in any way.
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="varName">Variable name</param>
        /// <returns>Value</returns>
        public static T ResolveConfigurationValue<T>(string varName)
        {
            return OnResolveValue<T>(varName);
        }

        private static bool TryReadEnvironmentVariable<T>(string variableName, out T variableValue)
        {
            // The environment is checked before app settings, so an environment variable overrides
            // the config file.
            return TryParseVariable(() => Environment.GetEnvironmentVariable(variableName), out variableValue);
        }

        private static bool TryParseLocalConfig<T>(string variableName, out T variableValue)
        {
            return TryParseVariable(() => ConfigurationManager.AppSettings[variableName], out variableValue);
        }

        private static bool TryParseVariable<T>(Func<string> readVariable, out T variableValue)
        {
            try
            {
                // A missing source returns null and Trim then throws; the catch below turns that
                // into false, the same as a blank value.
                var result = readVariable().Trim();

                // Surrounding whitespace is removed before conversion, so "  42 " resolves to 42
                // and a whitespace-only value counts as missing.
                if (!string.IsNullOrEmpty(result))
                {
                    // A value that cannot be converted to T is treated as absent, so resolution
                    // moves on to the next source instead of failing.
                    variableValue = Convert<T>(result);
                    return true;
                }
            }
            catch (Exception)
            {
                // Swallow all exceptions, and return false below
            }

            variableValue = default(T);
            return false;
        }

        /// <summary>
        /// Read a configuration value. Look at environment, local config files.
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="varName">Variable name</param>
        /// <returns>Value</returns>
        private static T OnResolveValue<T>(string varName)
        {
            // Try to read the configuration variable from the following sources
            // 1. Environment
            // 2. Local App/Web config
            T resultVal;

            if (TryReadEnvironmentVariable(varName, out resultVal))
            {
                return resultVal;
            }
            else if (TryParseLocalConfig(varName, out resultVal))
            {
                return resultVal;
            }
            else
            {
                // The variable name becomes the exception's parameter name, which the
                // default-returning overload relies on catching.
                throw new ArgumentNullException(varName);
            }
        }

        private static T Convert<T>(string input)
        {
            // Conversion uses the type's TypeConverter from a string, so any T without a
            // string-capable converter fails and is treated as absent.
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
            if (converter != null)
            {
                //Cast ConvertFromString(string text) : object to (T)
                return (T)converter.ConvertFromString(input);
            }
            return default(T);
        }

        #endregion
    }
}

using Sage.Core.Components.Properties;
using System;
using System.Collections.Generic;

namespace Sage.Core.Components
{
    /// <summary>
    /// Base class for all configuration objects used by Flow Components
    /// </summary>
    public abstract class BaseConfig
    {
        /// <summary>
        /// Values are stored boxed, so the requested type must match the stored runtime type
        /// exactly; GetValue performs no conversion between types.
        /// </summary>
        private IDictionary<string, object> _configValues;

        #region Constructors

        /// <summary>
        /// Creates a new instance of BaseConfig
        /// </summary>
        public BaseConfig()
        {
            _configValues = new Dictionary<string, object>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the value associated with the specified key.
        /// If the key cannot be found, then the default value is returned
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="key">Key</param>
        /// <param name="defaultValue">Default Value</param>
        /// <returns>Value</returns>
        protected T GetValueWithDefault<T>(string key, T defaultValue)
        {
            T resultValue;
            // Any miss or type mismatch in the local store falls through to the environment and
            // then app settings, so a value stored with the wrong type is silently replaced by an
            // external or default value.
            if (!TryGetValue<T>(key, out resultValue))
            {
                // Resolve the value from the given configurations
                resultValue = ConfigurationValueResolver.ResolveConfigurationValue<T>(key, defaultValue);
            }

            return resultValue;
        }

        /// <summary>
        /// Returns the value associated with the specified key
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="key">Key</param>
        /// <returns>Value</returns>
        protected T GetValue<T>(string key)
        {
            object retValue;
            // Keys are compared with the default dictionary comparer, which is case-sensitive.
            if (!_configValues.TryGetValue(key, out retValue))
            {
                throw new ArgumentException(string.Format(Resources.ErrorKeyDoesNotExist, key));
            }

            // A stored null never passes this check, so a null value is reported as a type
            // mismatch rather than returned.
            if (retValue is T)
            {
                return (T)retValue;
            }

            throw new InvalidCastException(string.Format(Resources.ErrorConfigKeyValueTypeMiscast, key));
        }

        /// <summary>
        /// Attempts to get the value associated with the specified key
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="key">Key</param>
        /// <param name="result">Value</param>
        /// <returns>Flag that indicates if the value was found</returns>
        protected bool TryGetValue<T>(string key, out T result)
        {
            try
            {
                // Both failure modes of GetValue are translated into false; a null key would also
                // raise ArgumentNullException, which derives from ArgumentException and so is
                // caught here too.
                result = GetValue<T>(key);
                return true;
            }
            catch (ArgumentException)
            {
                result = default(T);
                return false;
            }
            catch (InvalidCastException)
            {
                result = default(T);
                return false;
            }
        }

        /// <summary>
        /// Sets the specified configuration value
        /// </summary>
        /// <typeparam name="T">Value Type</typeparam>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        protected void SetValue<T>(string key, T value)
        {
            // Removing first lets a key be overwritten, since Add throws on duplicates; the boxed
            // value keeps its declared runtime type for later reads.
            if (_configValues.ContainsKey(key))
            {
                _configValues.Remove(key);
            }

            _configValues.Add(key, value);
        }

        /// <summary>
        /// Validates that the specified string is not empty
        /// </summary>
        /// <param name="value">String to validate</param>
        /// <param name="name">String name</param>
        protected void ValidateStringNotEmpty(string value, string name)
        {
            // Whitespace-only strings are rejected along with null and empty ones.
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Validates the configuration
        /// </summary>
        public abstract void Validate();

        #endregion
    }
}

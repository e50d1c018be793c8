/*
 * Tests BaseConfig, which keeps typed settings in a per-instance key-value store, and
 * ConfigurationValueResolver, which reads a key from outside sources. ServiceConfig shows the
 * intended use: typed properties over string keys, the protected helpers exposed for tests, and
 * Validate checking required values. GetValueWithDefault tries the store, then environment
 * variables, then app settings, then the given default. The tests that set environment variables
 * clear them in finally blocks, so no value outlives its test.
 */
using System;
using Xunit;

namespace Sage.Core.Components.Tests
{
    public class ConfigTests
    {
        // A component's configuration as the library's users write it.
        class ServiceConfig : BaseConfig
        {
            /// <summary>
            /// Url and Retries fall back through outside sources and a default. Name uses GetValue
            /// and throws ArgumentException while unset.
            /// </summary>
            public string Url { get { return GetValueWithDefault("SccTest.Url", "http://localhost/default"); } set { SetValue("SccTest.Url", value); } }
            /// <summary>
            /// Retries has no setter, so the store never holds it and every read goes to the
            /// outside sources.
            /// </summary>
            public int Retries { get { return GetValueWithDefault("SccTest.Retries", 1); } }
            public string Name { get { return GetValue<string>("Name"); } set { SetValue("Name", value); } }
            public void Store<T>(string key, T value) { SetValue(key, value); }
            public T Get<T>(string key) { return GetValue<T>(key); }
            public bool TryGet<T>(string key, out T value) { return TryGetValue(key, out value); }
            /// <summary>
            /// On a config without Name, Validate already fails inside GetValue. A blank Name
            /// reaches ValidateStringNotEmpty, which throws ArgumentNullException carrying the
            /// given parameter name.
            /// </summary>
            public override void Validate() { ValidateStringNotEmpty(Name, "Name"); }
        }

        [Fact]
        public void StoredValuesReadBackTypedAndOverwrite()
        {
            var config = new ServiceConfig { Name = "alt" };
            // Setting a key again replaces the earlier value.
            config.Name = "Abrechnung";
            config.Store("Port", 8080);
            Assert.Equal("Abrechnung", config.Name);
            Assert.Equal(8080, config.Get<int>("Port"));
            config.Validate();
        }

        [Fact]
        public void MissingKeyAndWrongTypeThrowAndTryGetSaysFalse()
        {
            var config = new ServiceConfig();
            config.Store("Port", 8080);
            var missing = Assert.Throws<ArgumentException>(() => config.Get<int>("port"));   // keys are case-sensitive
            // Error messages quote the key in single quotes.
            Assert.Contains("'port'", missing.Message);
            // Stored values are not converted: an int under Port cannot be read as long, even
            // though that conversion would widen.
            var wrongType = Assert.Throws<InvalidCastException>(() => config.Get<long>("Port"));
            Assert.Contains("'Port'", wrongType.Message);
            config.Store<string>("Leer", null);
            // A stored null does not count as a string, so reading it throws InvalidCastException
            // instead of returning null.
            Assert.Throws<InvalidCastException>(() => config.Get<string>("Leer"));

            string s;
            // TryGet reports a wrong type as false rather than throwing, and leaves the out value
            // at its default, null for a string.
            Assert.False(config.TryGet("Port", out s));
            Assert.Null(s);
        }

        [Fact]
        public void ValidateRejectsBlankName()
        {
            var config = new ServiceConfig { Name = "  " };
            Assert.Equal("Name", Assert.Throws<ArgumentNullException>(() => config.Validate()).ParamName);
        }

        [Fact]
        public void GetValueWithDefaultPrefersStoreThenEnvironmentThenAppSettingsThenDefault()
        {
            var config = new ServiceConfig();
            Assert.Equal(5, config.Retries);                                   // app settings
            Environment.SetEnvironmentVariable("SccTest.Retries", "7");
            try
            {
                Assert.Equal(7, config.Retries);                               // environment before app settings
            }
            finally
            {
                Environment.SetEnvironmentVariable("SccTest.Retries", null);
            }
            config.Url = "http://localhost/stored";
            Assert.Equal("http://localhost/stored", config.Url);               // own store first
            // No environment variable exists for the Url key, so the fall-through lands on the app
            // settings value before the default.
            config.Store("SccTest.Url", 3);
            Assert.Equal("http://localhost/fromconfig", config.Url);           // wrong type in the store falls through
        }

        [Fact]
        public void ResolverTrimsConvertsAndSkipsUnconvertibleSources()
        {
            // The resolver converts the source text to the requested type; the test expects 30
            // from app settings.
            Assert.Equal(30, ConfigurationValueResolver.ResolveConfigurationValue<int>("SccTest.Timeout"));
            // An environment value that cannot be converted to int is skipped, so the app settings
            // value is used instead of raising an error.
            Environment.SetEnvironmentVariable("SccTest.Timeout", "kurz");
            try
            {
                Assert.Equal(30, ConfigurationValueResolver.ResolveConfigurationValue<int>("SccTest.Timeout"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SccTest.Timeout", null);
            }
        }

        [Fact]
        public void ResolverWithoutValueThrowsOrGivesTheDefault()
        {
            // Whitespace alone counts as no value. Without a default the resolver throws
            // ArgumentNullException naming the key; with a default it returns the default.
            Environment.SetEnvironmentVariable("SccTest.Blank", "   ");
            try
            {
                Assert.Equal("SccTest.Blank", Assert.Throws<ArgumentNullException>(
                    () => ConfigurationValueResolver.ResolveConfigurationValue<string>("SccTest.Blank")).ParamName);
                Assert.Equal(TimeSpan.FromMinutes(2), ConfigurationValueResolver.ResolveConfigurationValue("SccTest.Blank", TimeSpan.FromMinutes(2)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SccTest.Blank", null);
            }
        }
    }
}

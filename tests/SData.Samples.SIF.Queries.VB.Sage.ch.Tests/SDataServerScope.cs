using System;
using System.IO;

namespace SData.Samples.Tests
{
    /// <summary>
    /// Runs the SData stand-in server on a free loopback port for one test, points the samples at it through SDATA_SERVER
    /// and captures what they print. Also compiled into the Privolia feeds and the PelbeNix adapter tests.
    /// </summary>
    public abstract class SDataServerScope : IDisposable
    {
        private readonly global::SDataServer.SDataServer _server;
        protected readonly StringWriter _output = new StringWriter();
        private readonly TextWriter _console = Console.Out;

        protected SDataServerScope()
        {
            int port = global::SDataServer.SDataServer.FreePort();
            _server = new global::SDataServer.SDataServer(port);
            _server.Start();
            Environment.SetEnvironmentVariable("SDATA_SERVER", "http://localhost:" + port);
            Console.SetOut(_output);
            Console.SetIn(new StringReader(string.Empty));
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            Environment.SetEnvironmentVariable("SDATA_SERVER", null);
            _server.Dispose();
        }
    }
}

using System;

namespace Brirelio.Elm.Transmitter
{
    class OfflineException : Exception
    {
        public OfflineException(string s) : base(s)
        {
        }
    }
}

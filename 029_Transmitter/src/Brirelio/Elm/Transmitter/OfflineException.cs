/*
 * Exception type that every ElmProxy operation catches and turns into null.
 */
using System;

namespace Brirelio.Elm.Transmitter
{
    [Serializable]
    class OfflineException : Exception
    {
        public OfflineException(string s) : base(s)
        {
        }
    }
}

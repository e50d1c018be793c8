using System;

namespace evrilix.cRM.COM
{
    public partial class cRMApplication : IDisposable
    {
    }
}

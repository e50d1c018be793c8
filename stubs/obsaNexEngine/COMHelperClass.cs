// Stand-in for the connector's COM class of the accounting engine's application (a coclass
// created with new, which has no COM server here): the engine application of this folder.
namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix.Helper
{
    public class COMHelperClass : obsaNexEngine.EngineApplication
    {
    }
}

namespace zenlaVio.Connector.Sage100.RD.Sage100.Helper
{
    public class COMHelperClass : obsaNexEngine.EngineApplication
    {
    }
}

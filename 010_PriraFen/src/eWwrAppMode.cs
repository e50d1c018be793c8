/*
 * Two application modes; normal mode is zero, which is also the enum's default value.
 */
namespace PriraFen
{
    public enum eWwrAppMode
    {
        kWwrAppModeNormal = 0,
        kWwrAppModeTreuhand = 1,  // Fiduciary-agent mode.
    }
}

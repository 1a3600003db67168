/*
 * Integer codes for keyword expansion: server default, on, or off.
 */
namespace Alrelia.SurroundSCM.API
{
    public enum ExpandKeywordsType : int
    {
        ServerDefault = 0,

        On = 1,

        Off = 2
    };
}

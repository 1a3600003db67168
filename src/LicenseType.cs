/*
 * Integer codes for license kinds, with zero meaning no license.
 */
namespace Alrelia.SurroundSCM.API
{
    public enum LicenseType
    {
        None = 0,

        Floating = 1,

        Named = 2,

        SuiteFloating = 3,

        SuiteNamed = 4
    }
}

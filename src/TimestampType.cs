/*
 * Integer codes naming three date choices: current, modify and checkin.
 */
namespace Alrelia.SurroundSCM.API
{
    public enum TimestampType : int
    {
        CurrentDate = 0,

        ModifyDate = 1,

        CheckinDate = 2
    }
}

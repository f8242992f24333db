/*
 * Three event kinds with implicit values 0, 1 and 2, in declared order.
 */
namespace Amt2k.Protocol.Models.DotnetStandard
{
    public enum EventTypes
    {
        USER_EVENT,
        ZONE_EVENT,
        PGM_EVENT
    }
}

/*
 * Declares a type with no members, so its instances hold no state.
 */
namespace Amt2k.Protocol.DotnetStandard
{
    public class Panic
    {
    }
}

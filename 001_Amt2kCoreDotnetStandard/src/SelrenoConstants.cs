namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Shared constants of the memory-map devices; imported statically by their interpreter.
    /// </summary>
    public static class SelrenoConstants
    {
    }
}

/*
 * Single-method sink that takes one log message per call.
 */
namespace Amt2k.Core.DotnetStandard
{
    public interface ILogWriter
    {
        void WriteLog(string message);
    }
}

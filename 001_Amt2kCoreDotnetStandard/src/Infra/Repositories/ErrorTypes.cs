/*
 * Enumerates two error kinds: a plain message error and a confirmation error.
 */
namespace Amt2k.Core.DotnetStandard.Infra.Repositories
{
    public enum ErrorTypes
    {
        MessageError,
        ConfirmationError
    }
}

// The online screens import this namespace; the classes they name live elsewhere.
namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.UsersResetPartitions
{
}

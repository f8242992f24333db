/*
 * Carries a single public sensing flag, which stays false until callers set it.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Fxo8000Entity
    {
        public Fxo8000Entity()
        {
        }

        public bool IsSensible;
    }
}

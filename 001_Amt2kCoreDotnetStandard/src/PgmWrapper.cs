/*
 * Holds the panel's PGMs in one list, which starts empty.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard
{
    public class PgmWrapper
    {
        public List<Pgm> PGMs { get; set; }

        public PgmWrapper()
        {
            PGMs = new List<Pgm>();
        }
    }
}

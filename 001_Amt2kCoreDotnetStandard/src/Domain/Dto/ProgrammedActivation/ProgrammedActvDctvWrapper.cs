using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation
{
    /// <summary>
    /// Programmed arming and disarming: Sunday to Saturday, then holidays. Each day's items carry the
    /// partition index in their Id.
    /// </summary>
    public class ProgrammedActvDctvWrapper
    {
        public List<Day> Days { get; set; }

        public ProgrammedActvDctvWrapper()
        {
            Days = new List<Day>();
        }
    }
}

/*
 * Bundles a ProgrammedActvDctvWrapper with two integer indexes as one argument object. The
 * properties only read and write their fields, so the wrapper starts null and both indexes start
 * at 0.
 */
using Amt2k.Core.Models;

namespace Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation
{
    public class SaveProgramActivPartitionDto
    {
        private ProgrammedActvDctvWrapper _programmedActvDctvWrapper;
        private int _indexPartition;
        private int _index;

        public ProgrammedActvDctvWrapper ProgrammedActvDctvWrapper
        {
            get { return _programmedActvDctvWrapper; }
            set { _programmedActvDctvWrapper = value; }
        }

        public int IndexPartition
        {
            get { return _indexPartition; }
            set { _indexPartition = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
    }
}

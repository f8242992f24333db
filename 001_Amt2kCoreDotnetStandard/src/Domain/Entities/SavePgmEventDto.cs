
/*
 * Two data carriers for saving PGM settings. The first pairs a PgmWrapper with a PGM id, and the
 * second adds a day id for scheduled on/off entries. Both have only plain get/set properties, so
 * the ids stay 0 and the wrapper null until callers set them.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class SavePgmEventDto
    {
        private PgmWrapper _pgmWraper;
        private int _pgmId;

        public PgmWrapper PgmWraper
        {
            get { return _pgmWraper; }
            set { _pgmWraper = value; }
        }

        public int PgmId
        {
            get { return _pgmId; }
            set { _pgmId = value; }
        }

        public SavePgmEventDto()
        {

        }
    }

    public class SaveScheduledPgmDto
    {
        private PgmWrapper _pgmWraper;
        private int _dayId;
        private int _pgmId;

        public PgmWrapper PgmWraper
        {
            get { return _pgmWraper; }
            set { _pgmWraper = value; }
        }

        public int DayId
        {
            get { return _dayId; }
            set { _dayId = value; }
        }

        public int PgmId
        {
            get { return _pgmId; }
            set { _pgmId = value; }
        }

        public SaveScheduledPgmDto()
        {

        }
    }
}

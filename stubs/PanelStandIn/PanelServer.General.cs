// Stand-in for the alarm panel's clock (part of the panel stand-in; not the product). EEPROM family:
// CMD_LOCAL_SET_DATE_TIME {hour, minute, second, day, month, year - 2000} -> 0xB7 at [3]. The 8000 family keeps
// its hour and date in the generic settings store (CMD_WRITE_HORA/DATA_CENTRAL_ALARME {0, three values}).
using System;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        /// <summary>The clock last set by an EEPROM-family panel's date and time command.</summary>
        public DateTime? Clock { get; private set; }

        private void SetClock(byte[] p)
        {
            Clock = new DateTime(2000 + p[5], p[4], p[3], p[0], p[1], p[2]);
            Events.Add("clock " + Clock.Value.ToString("s"));
        }
    }
}

/*
 * Builds a PGM list from the connected panel's model string alone, with no traffic to the panel:
 * sixteen PGMs named "PGM 1" to "PGM 16", or only "PGM 1" for either of two model strings. Saving
 * is not supported.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmList
{
    public class PgmsList8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmsList8000DataSource ";

        public PgmsList8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            var pgmNumber = 16;
            // The model check runs before the try, so an exception from it, such as one from a
            // null ConnectedAlarmPanel or Model, reaches the caller.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET") ||
                _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2"))
            {
                // Example: for either of these model strings the loop below runs once and the list
                // holds only PGM 1.
                pgmNumber = 1;
            }
            try
            {
                for (int i = 1; i <= pgmNumber; i++)
                {
                    pgmWrapper.PGMs.Add(new Domain.Entities.Pgm(i)
                    {
                        Name = "PGM " + i
                    });
                }
                return pgmWrapper;
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public Task<bool> SaveData(object s)
        {
            // SaveData is not async, so NotSupportedException is thrown at the call itself rather
            // than stored in a returned Task.
            throw new NotSupportedException();
        }
    }
}

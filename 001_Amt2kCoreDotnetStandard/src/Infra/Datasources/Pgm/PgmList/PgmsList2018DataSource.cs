/*
 * Supplies a fixed list of two PGMs, numbered 1 and 2 and named "PGM 1" and "PGM 2", without any
 * traffic to the panel; saving is not supported.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmList
{
    public class PgmsList2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmsList2018DataSource ";

        public PgmsList2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            try
            {
                // Numbering starts at 1, and each name is built from the same i as the PGM number.
                for (int i = 1; i <= 2; i++)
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

        /// <summary>
        /// SaveData is not async, so NotSupportedException is thrown at the call itself rather than
        /// stored in a returned Task.
        /// </summary>
        public Task<bool> SaveData(object s)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Presents the communication settings of a 4G communicator as one flat list, and leaves all panel
 * traffic to FourGCommunicatorGeneralConfigDataSource. ReadData loads a GeneralWrapper through
 * that data source and keeps it in _generalWrapper. It then builds a CommunicationWrapper whose
 * General list mixes disabled placeholder items with items picked from the loaded config and fail
 * lists. SaveData copies edited values from such a list back into the kept wrapper and hands the
 * whole wrapper to the inner data source for writing. ReadData must therefore run on the same
 * instance before SaveData.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig
{
    public class Communication4gCommunicatorDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Tcp.ISocketCommunicationService _socketCommunicationService;
        /// <summary>
        /// Does the actual reading and writing; this class only reshapes the GeneralWrapper that it
        /// returns.
        /// </summary>
        private IDataSource generalDatasource = new FourGCommunicatorGeneralConfigDataSource();
        /// <summary>
        /// Starts as an empty wrapper and is replaced by each ReadData. SaveData edits this object
        /// in place, so any value it does not copy back keeps what the last read returned.
        /// </summary>
        private GeneralWrapper _generalWrapper = new GeneralWrapper
        {
            GeneralConfig = new Domain.Entities.GeneralConfig(),
            Blockade =  new Blockade(),
            AutoActivation = new AutoActivation(),
            KeyboardFunctions = new KeyboardFunctions(),
            Sensors = new Core.Sensor(),
            Fails =  new Amt2k.Protocol.Models.DotnetStandard.Fails(),
            Timing = new Timing(),
            Panic = new Panic(),
            PgmGeneralConfigTrig =  new System.Collections.Generic.List<Item>(),
            PgmGeneralTrigMode = new System.Collections.Generic.List<Item>(),
            PgmGeneralConfigArmMode= new System.Collections.Generic.List<Item>(),
            PgmGeneralArmMode =new System.Collections.Generic.List<Item>(),
            TimezoneConfiguration = new System.Collections.Generic.List<Item>()
        };
        private readonly string CLASS_NAME = "Communication4gCommunicatorDataSource";
        public Communication4gCommunicatorDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<Tcp.ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// Errors are swallowed: on any exception the CommunicationWrapper is returned with
        /// whatever entries were added before the failure.
        /// </summary>
        public async Task<object> ReadData()
        {
            CommunicationWrapper communicationWrapper = new CommunicationWrapper();
            try
            {
                // The inner ReadData returns a non-null wrapper on every path, including its own
                // failures, so this cast gets a GeneralWrapper rather than null.
                _generalWrapper =(GeneralWrapper) await generalDatasource.ReadData();
                //General..
                communicationWrapper.General.Add(new Item { IsEnabled=false, Key= ItemKeys.KEEP_ALIVE_MINUTES});
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.KEEP_ALIVE_WIFI));
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.KEEP_ALIVE_GPRS));
                communicationWrapper.General.Add(new Item { IsEnabled = false, Key = ItemKeys.TESTE_PERIODICO });
                // The periodic test value comes from the Fails items, not from GeneralConfig.
                communicationWrapper.General.Add(_generalWrapper.Fails.Items.Find(e => e.Key == ItemKeys.TESTE_PERIODICO));
                communicationWrapper.General.Add(new Item { IsEnabled = false, Key = ItemKeys.REPORTMODE_IP1_IP2 });
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATION_REPORTAGEMODE));
                communicationWrapper.General.Add(new Item { IsEnabled = false, Key = ItemKeys.REPORTMODE_CLOUD });
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLED));
                communicationWrapper.General.Add(new Item { IsEnabled = false, Key = ItemKeys.ACCOUNT });
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.USE_ALARM_PANEL_ACCOUNT));
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ACCOUNT));
                communicationWrapper.General.Add(_generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLE_AUTO_TEST_KEY));
                return communicationWrapper;
            }
            catch (Exception ex)
            {
                return communicationWrapper;
            }
        }
        /// <summary>
        /// Each line below finds a target item in the kept wrapper and the matching item in the
        /// edited list. If either is missing, the property access throws and the method returns
        /// false before anything is sent.
        /// </summary>
        public async Task<bool> SaveData(object general)
        {
            try
            {
                CommunicationWrapper communicationWrapper = (CommunicationWrapper)general;
                _generalWrapper.Fails.Items.Find(e => e.Key == ItemKeys.TESTE_PERIODICO).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.TESTE_PERIODICO).Value;
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key== ItemKeys.KEEP_ALIVE_WIFI).Value= communicationWrapper.General.Find(e => e.Key == ItemKeys.KEEP_ALIVE_WIFI).Value;
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.KEEP_ALIVE_GPRS).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.KEEP_ALIVE_GPRS).Value;
                // The report mode is stored as the Id of the first REPORTMODE entry whose Value
                // converts to true. If no entry does, Find yields no item and the method ends as
                // false.
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key==ItemKeys.COMMUNICATION_REPORTAGEMODE).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.REPORTMODE && Convert.ToBoolean(e.Value)).Id;
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.USE_ALARM_PANEL_ACCOUNT).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.USE_ALARM_PANEL_ACCOUNT).Value;
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ACCOUNT).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.ACCOUNT).Value;
                _generalWrapper.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLE_AUTO_TEST_KEY).Value = communicationWrapper.General.Find(e => e.Key == ItemKeys.ENABLE_AUTO_TEST_KEY).Value;
                // Returns the inner data source's result, which is true only when its
                // acknowledgement check on the panel's answer passes.
                return await generalDatasource.SaveData(_generalWrapper);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

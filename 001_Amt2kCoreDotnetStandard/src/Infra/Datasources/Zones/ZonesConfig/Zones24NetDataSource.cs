using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig
{
    /// <summary>
    /// Global zone settings of the ANM 24 NET through its read/write command pair. A failed read
    /// gives an empty wrapper, a failed save false.
    /// </summary>
    public class Zones24NetDataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            return InterpreterInformationAmt8000.ReadZonesConfig24Net(await PanelSettings.Answer(CommandTypesAmt8000.CMD_READ_ZONAS_CONFIGURACOES, 0)) ?? new ZonesWrapper();
        }

        public async Task<bool> SaveData(object zones)
        {
            try
            {
                return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_ZONAS_CONFIGURACOES, 0, WriteInformationBuilder.WriteZonesConfig24Net((ZonesWrapper)zones));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

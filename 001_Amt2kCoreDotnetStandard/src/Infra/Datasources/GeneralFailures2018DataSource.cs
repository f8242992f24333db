/*
 * Reads the failure flags from one configuration byte into items and writes them back.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Failures the panel reports, one byte of flags (8 kinds) at BITS_CONFIG_BYTE_5 (this project's choice).
    /// </summary>
    public class GeneralFailures2018DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper { Fails = new Fails() };
            byte[] value = await PanelSettings.Read(RegionToRead.BITS_CONFIG_BYTE_5, 1);
            if (value != null)
            {
                // SaveData uses the same key range, from FALTA_REDE_ELETRICA to CORTE_FIO_SIRENE,
                // so each key keeps its bit. On a null read, Fails keeps the Items it was built
                // with.
                wrapper.Fails.Items = InterpreterInformation.ReadFlags(value, 0, InterpreterInformation.KeysFrom(ItemKeys.FALTA_REDE_ELETRICA, ItemKeys.CORTE_FIO_SIRENE));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            try
            {
                // The byte written comes only from the wrapper's items; the current byte is not
                // read first. Any exception, such as a cast failure, gives false.
                return await PanelSettings.Write(RegionToRead.BITS_CONFIG_BYTE_5, WriteInformationBuilder.WriteFlags(((GeneralWrapper)data).Fails.Items, InterpreterInformation.KeysFrom(ItemKeys.FALTA_REDE_ELETRICA, ItemKeys.CORTE_FIO_SIRENE)));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

/*
 * Reads the 8000-family failure flags, two bytes with selector 0, into items and writes them back
 * with the matching command.
 */
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Failures the panel reports, two bytes of flags (12 kinds).
    /// </summary>
    public class GeneralFailures8000DataSource : IDataSource
    {
        public async Task<object> ReadData()
        {
            var wrapper = new GeneralWrapper { Fails = new Fails() };
            byte[] value = await PanelSettings.Read(CommandTypesAmt8000.CMD_READ_FALHAS_REPORTADAS, 0, 2);
            if (value != null)
            {
                // Starts at the same key as the EEPROM variant but runs to CURTO_CIRCUITO_ZONA
                // over two bytes. SaveData uses the same range, so bit positions match.
                wrapper.Fails.Items = InterpreterInformation.ReadFlags(value, 0, InterpreterInformation.KeysFrom(ItemKeys.FALTA_REDE_ELETRICA, ItemKeys.CURTO_CIRCUITO_ZONA));
            }
            return wrapper;
        }

        public async Task<bool> SaveData(object data)
        {
            // There is no try/catch, so a wrong data type throws to the caller.
            return await PanelSettings.Write(CommandTypesAmt8000.CMD_WRITE_FALHAS_REPORTADAS, 0, WriteInformationBuilder.WriteFlags(((GeneralWrapper)data).Fails.Items, InterpreterInformation.KeysFrom(ItemKeys.FALTA_REDE_ELETRICA, ItemKeys.CURTO_CIRCUITO_ZONA)));
        }
    }
}

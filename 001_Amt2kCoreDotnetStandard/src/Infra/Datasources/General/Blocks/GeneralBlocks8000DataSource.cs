/*
 * Reads and writes blockade and failure settings using the CommandTypesAmt8000 read and write
 * commands instead of EEPROM regions. ReadData sends a blockade read. Unless the model is one of
 * the two ANM strings, it then sends a second read whose reply ReadBlocks decodes into the same
 * wrapper. SaveData first writes the failure bits (skipped for the ANM models), then reads back
 * the current blockade byte, merges the wrapper's flags into it, and writes it. Every packet is
 * built with IsRemoteConnection from ICentralService.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.Blocks
{
    public class GeneralBlocks8000DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralBlocks8000DataSource";
        
        public GeneralBlocks8000DataSource()
        {
            _centralService =
                Mvx.IoCProvider
                    .Resolve<Amt2k.Core.DotnetStandard.Services.ICentralService>();
            _socketCommunicationService =
                Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // Unlike the EEPROM data sources, no sub-objects are created before decoding.
            GeneralWrapper wrapper = new GeneralWrapper();

            try
            {
                // Both read requests carry a single zero byte as payload.
                byte[] data = new byte[1];

                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_BLOQUEIO_FUNCOES, data, _centralService.IsRemoteConnection);
                byte[] getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                // ReadBlockade decodes the blockade reply; a null result is returned to the caller
                // as null.
                wrapper = InterpreterInformationAmt8000.ReadBlockade(getResult, _centralService.ConnectedAlarmPanel, wrapper);

                if (wrapper == null)
                    return wrapper;

                // The second read is sent only when Model matches neither ANM string; its decoded
                // wrapper, null included, is returned directly.
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") &&
                    !_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET"))
                {
                    packet = new Packet(CommandTypesAmt8000.CMD_READ_PROBLEMAS_GERAM_DISPARO, data, _centralService.IsRemoteConnection);
                    getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                    wrapper = InterpreterInformationAmt8000.ReadBlocks(getResult, _centralService.ConnectedAlarmPanel, wrapper);

                    return wrapper;
                }

                return wrapper;
            }
            catch (Exception e)
            {
                // On any exception the wrapper as last assigned is returned.
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object generalInfo)
        {
            // The cast is outside the try, so a non-GeneralWrapper argument throws instead of
            // returning false.
            var general = (GeneralWrapper) generalInfo;
            
            try
            {
                // The failure-bit write is skipped for the two ANM models. Elsewhere, a rejected
                // write ends the save before the blockade byte is touched.
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") &&
                    !_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET"))
                {
                    // data[0] stays zero and only data[1] carries flags. Each InsertBitIntoByte
                    // call sets one bit from the matching item's Value via Convert.ToBoolean. Bits
                    // 0, 2 and 6 are never set and go out as 0.
                    byte[] data = new byte[2];
                    data[1] = WriteInformationBuilder.InsertBitIntoByte(data[1], 1, Convert.ToBoolean(general.Fails
                        .Items
                        .Find(e => e.Key == ItemKeys.FAILS_RF_SUPERVISION).Value));
                    
                    // For the LITE model string bit 3 is not set and stays 0.
                    if(!_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE"))
                        data[1] = WriteInformationBuilder.InsertBitIntoByte(data[1], 3, Convert.ToBoolean(general.Fails
                            .Items
                            .Find(e => e.Key == ItemKeys.FAILS_PHONELINECUT).Value));

                    data[1] = WriteInformationBuilder.InsertBitIntoByte(data[1], 4, Convert.ToBoolean(general.Fails
                        .Items
                        .Find(e => e.Key == ItemKeys.FAILS_SENSORSWIRINGSABOTAGE_AMT8000).Value));
                    data[1] = WriteInformationBuilder.InsertBitIntoByte(data[1], 5, Convert.ToBoolean(general.Fails
                        .Items
                        .Find(e => e.Key == ItemKeys.FAILS_DONOTGENERATEFAILSHOT).Value));
                    data[1] = WriteInformationBuilder.InsertBitIntoByte(data[1], 7, Convert.ToBoolean(general.Blockade
                        .Items
                        .Find(e => e.Key == ItemKeys.NAO_ENVIA_PARTICAO_00).Value));

                    Packet packet1 = new Packet(CommandTypesAmt8000.CMD_WRITE_PROBLEMAS_GERAM_DISPARO,
                        data, _centralService.IsRemoteConnection);
                    byte[] getResult1 = await _socketCommunicationService.SendAndReceive(packet1.FullPacket, 1024);
                    // On a non-ACK reply, byte 8 of the reply goes to Get8000Error before
                    // returning false. A reply shorter than nine bytes makes that index throw,
                    // which the catch also turns into false.
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(getResult1, CommandTypesAmt8000.CMD_ACK))
                    {
                        InterpreterInformationAmt8000.Get8000Error(getResult1[8]);
                        return false;
                    }
                }

                // The current blockade byte is read back first so that bits 4, 6 and 7 can be
                // copied from the panel instead of the wrapper.
                byte[] data1 = new byte[1];
                data1[0] = 0;

                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_BLOQUEIO_FUNCOES, data1, _centralService.IsRemoteConnection);
                byte[] getResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                // The reply must match the blockade read command; otherwise nothing is written and
                // the save returns false.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(getResult,
                    CommandTypesAmt8000.CMD_READ_BLOQUEIO_FUNCOES))
                    return false;

                byte[] curValues = getResult;

                // Index 9 is an offset into the whole reply as received; both ReadBitAsString and
                // curValues[index] below use it.
                int index = 9;
                //Bloqueio de teclado por 3 tentativas erradas
                string pei = InterpreterInformationAmt8000.ReadBitAsString((curValues), index, 3);
                if (!bool.TryParse(pei, out bool pe1))
                    pe1 = false;
                // ReadBitAsString returns text. Any text that bool.TryParse cannot read leaves the
                // flag false instead of throwing.
                string pgm = InterpreterInformationAmt8000.ReadBitAsString((curValues), index, 4);
                if (!bool.TryParse(pgm, out bool pg))
                    pg = false;
                string pin = InterpreterInformationAmt8000.ReadBitAsString((curValues), index, 5);
                if (!bool.TryParse(pin, out bool pi))
                    pi = false;
                // The pin variable is reused for bits 6 and 7, so cl and rt hold the panel's
                // current values of those bits.
                pin = InterpreterInformationAmt8000.ReadBitAsString((curValues), index, 6);
                if (!bool.TryParse(pin, out bool cl))
                    cl = false;
                pin = InterpreterInformationAmt8000.ReadBitAsString((curValues), index, 7);
                if (!bool.TryParse(pin, out bool rt))
                    rt = false;

                // data2[0] stays zero; only data2[1] carries the blockade bits.
                byte[] data2 = new byte[2];
                data2[1] = 0;

                // Starts from the current value, so on the ANM models every bit except position 1
                // keeps the panel's value.
                data2[1] = WriteInformationBuilder.InsertBitIntoByte(curValues[index], 1, Convert.ToBoolean(general.Blockade
                    .Items.Find(x => x.Key == ItemKeys.BLOCKADE_REMOTECONTROLBLOCKADE).Value));

                // For other models every bit is then set explicitly: bits 0, 1, 2, 3 and 5 from
                // the wrapper, and bits 4, 6 and 7 from the panel's current byte. Example: the
                // panel reports bits 4 and 6 set and the wrapper enables only the reset blockade,
                // so data2[1] becomes 0b01010001 = 0x51.
                if (_centralService.ConnectedAlarmPanel.Model != "ANM 24 NET" &&
                    _centralService.ConnectedAlarmPanel.Model != "ANM 24 NET - G2")
                {
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 0, Convert.ToBoolean(general.Blockade
                        .Items.Find(x => x.Key == ItemKeys.BLOCKADE_RESETBLOCKADE).Value));
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 2, Convert.ToBoolean(general.Blockade
                        .Items.Find(x => x.Key == ItemKeys.BLOCKADE_KEYBOARDBLOCKADEIFPASSWORDINCORRECT).Value));
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 3, Convert.ToBoolean(general.Blockade
                        .Items.Find(x => x.Key == ItemKeys.BLOCKADE_SYNC_BUTTON).Value));
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 4, pg);
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 5,
                        Convert.ToBoolean(general.Blockade
                            .Items.Find(x => x.Key == ItemKeys.BLOQUEIO_CLOUD_CONEXAO).Value));
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 6, cl);
                    data2[1] = WriteInformationBuilder.InsertBitIntoByte(data2[1], 7, rt);
                }

                Packet packet2 = new Packet(CommandTypesAmt8000.CMD_WRITE_BLOQUEIO_FUNCOES, data2, _centralService.IsRemoteConnection);
                getResult = await _socketCommunicationService.SendAndReceive(packet2.FullPacket, 1024);
                // Only an ACK reply counts as success for the blockade write.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(getResult, CommandTypesAmt8000.CMD_ACK))
                    return false;               return true;
            }
            catch (Exception e)
            {
                // Any exception, such as a failed exchange or an index past the end of a short
                // reply, returns false; the failure-bit write may already have been applied.
                return false;
            }

        }
    }
}

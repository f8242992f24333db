/*
 * Combines two sources of SIM-card settings: the APN data comes from a raw memory read and write,
 * and each card's enabled flag comes from the general configuration source. ReadData parses the
 * memory block into one entity per card, then overlays the enabled flags from the general block.
 * SaveData writes the memory block first. Only if that write is acknowledged does it read the
 * general block, update the flags and save it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsFourGCommunicator
{
    /// <summary>
    /// APN, login, password and PIN of both SIM cards from the memory block at 0x0040 (0xC0
    /// bytes); whether a card is enabled is kept in the general block (SIMCARD_ACTIVE1/2).
    /// </summary>
    public class GprsFourGCommunicatorDataSource : IDataSource
    {
        /// <summary>
        /// Position i matches entity i: index 0 is the first card and index 1 the second.
        /// </summary>
        private static readonly ItemKeys[] ACTIVE = { ItemKeys.SIMCARD_ACTIVE1, ItemKeys.SIMCARD_ACTIVE2 };
        private ISocketCommunicationService _socketCommunicationService;
        private IDataSource _generalDataSource = new FourGCommunicatorGeneralConfigDataSource();

        public GprsFourGCommunicatorDataSource()
        {
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, new byte[] { 0x00, 0x40, 0x00, 0xC0 });
            List<GprsEntity> entities = SelrenoInterpreterInformation.ReadGprsInfos(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0));
            GeneralWrapper general = (GeneralWrapper)await _generalDataSource.ReadData();
            // The loop is bounded by both lengths, so extra entities are left alone.
            // Convert.ToBoolean accepts "True" or "false" but throws on other text, and that
            // exception is not caught here.
            for (int i = 0; i < entities.Count && i < ACTIVE.Length; i++)
            {
                var active = general.Fails.Items.Find(e => e.Key == ACTIVE[i]);
                if (active != null)
                    entities[i].UpdateIsEnabled(Convert.ToBoolean(active.Value));
            }
            return entities;
        }

        public async Task<bool> SaveData(object data)
        {
            var entities = (List<GprsEntity>)data;
            Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, SelrenoWriteInformationBuilder.WriteGprsData(entities));
            if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), packet.FullPacket))
                return false;
            // The general block is read afresh so the rest of it is saved with the panel's current
            // values. A missing flag item returns false after the memory write has already been
            // sent.
            GeneralWrapper general = (GeneralWrapper)await _generalDataSource.ReadData();
            for (int i = 0; i < entities.Count && i < ACTIVE.Length; i++)
            {
                var active = general.Fails.Items.Find(e => e.Key == ACTIVE[i]);
                if (active == null)
                    return false;
                // This text is what ReadData later passes to Convert.ToBoolean.
                active.Value = entities[i].Enabled.ToString();
            }
            return await _generalDataSource.SaveData(general);
        }
    }
}

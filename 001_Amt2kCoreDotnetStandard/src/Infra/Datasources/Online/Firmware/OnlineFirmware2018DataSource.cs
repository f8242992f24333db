/*
 * Reads firmware details from a panel over the TCP link, looks up the newest firmware version over
 * REST, and drives an update that runs on the panel while this code polls its progress.
 * ReadFirmware sends a status request, may replace it with a model-specific one, and then appends
 * the MAC address. The MAC is read by one of two routes, chosen by the connected panel's model.
 * GetAvailableFirmwareVersion picks an HTTP endpoint by model and deserializes the JSON reply.
 * UpdateFirmware sends a start packet, then polls a progress value into a dialog until it passes
 * 99 or the panel stops answering.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Rest;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Tcp.Packet.Sender;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
	public class OnlineFirmware2018DataSource : IOnlineFirmwareDataSource
	{
		private ISocketCommunicationService _tcpSocketClient;
		private IRestClient _restClient;
		private ICentralService _centralService;
		private ILogWriter _logWriter;
		private IJsonSerializer _serializer;
		private string CLASS_NAME = "OnlineFirmware2018DataSource ";

		/// <summary>
		/// Everything except the REST client is resolved from the MvvmCross container or created
		/// here, so ICentralService and ISocketCommunicationService must be registered before
		/// construction.
		/// </summary>
		public OnlineFirmware2018DataSource(IRestClient restClient)
		{
			_centralService = Mvx.IoCProvider.Resolve<ICentralService>();
			_tcpSocketClient = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
			_logWriter = new LogWriterImpl();
			_restClient = restClient;
			_serializer = new JsonSerializerImpl();
		}

		public async Task<OnlineWrapper> ReadFirmware()
		{
			OnlineWrapper liveInfo = null;
			try
			{
				var packet = PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_STATUS);
				byte[] result = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
				// Byte 4 of the first status reply decides the command: when it holds 0x34 or
				// 0x36, that reply is discarded and the E/Smart status command is sent, so the
				// interpreter parses the second reply instead.
				if (result[4] == 0x34 || result[4] == 0x36)
				{
					packet = PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_STATUS_AMT_2018_E_SMART);
					result = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
				}

				liveInfo = InterpreterInformation.ReadFirmware(result);
				if (liveInfo == null)
				{
					return liveInfo;
				}

				var eeprom = new EEPROM();
				// Models other than the two named here read 6 bytes from the EEPROM MAC region;
				// the two named ones query their network card status instead. On either route, an
				// empty MAC string returns the firmware info without a MAC item.
				if (!(_centralService.ConnectedAlarmPanel.Model == "AMT 2018 E/Smart") &&
					!(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart")))
				{
					var packetMac = eeprom.ReadEEPROM(RegionToRead.MAC_ADDRESS, 6);
					byte[] resultMac = await _tcpSocketClient.SendAndReceive(packetMac.FullPacket);
					string macEnd = "";
					if ((macEnd = InterpreterInformation.ReadMac(resultMac)) == "")
					{
						return liveInfo;
					}

					var macAddressItem = new Item(ItemKeys.FIRMWARE_MAC, macEnd, ItemType.DisplayText);
					liveInfo.Firmware.FirmwareList.Add(macAddressItem);
				}
				else
				{
					var packetMacAmt2018ESmart = PacketBuilder.CreateInfoPacket(CommandTypes
						.CMD_LOCAL_NETWORK_CARD_INFORMATION_STATUS_2018_E_SMART);
					byte[] resultMacAmt2018ESmart = await _tcpSocketClient.SendAndReceive(packetMacAmt2018ESmart.FullPacket);
					string macEnd = "";
					if ((macEnd = InterpreterInformation.ReadMacAmt2018ESmart(resultMacAmt2018ESmart)) == "")
					{
						return liveInfo;
					}

					var macAddressItem = new Item(ItemKeys.FIRMWARE_MAC, macEnd, ItemType.DisplayText);
					liveInfo.Firmware.FirmwareList.Add(macAddressItem);
				}

				return liveInfo;
			}
			catch (Exception ex)
			{
				// Any failure, including a reply too short to index, lands here. It returns
				// liveInfo as it stood: null if interpretation never finished, or filled but
				// without the MAC item.
				_logWriter.WriteLog("CANT READ FIRMWARE INFO \n CLASS NAME: " + CLASS_NAME);
				return liveInfo;
			}
		}

		public async Task<FirmwareModel> GetAvailableFirmwareVersion()
		{
			// The AMT_1000 endpoint is used for every model except an exact match on the E/Smart
			// name.
			string host = SystemConstants.HTTP_ENDPOINTS.AMT_1000;
			if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
			{
				host = SystemConstants.HTTP_ENDPOINTS.AMT_2018_E_SMART;
			}

			string result = await _restClient.Get(host);
			return _serializer.DeserializeObject<FirmwareModel>(result);
		}

		public async Task<bool> UpdateFirmware()
		{
			try
			{
				var packet = PacketBuilder.CreateUpdatePackage(0x24);
				byte[] result = await _tcpSocketClient.SendAndReceiveNoReconnection(packet.FullPacket);
				if (result == null)
				{
					return false;
				}

				var percentage = 0;
				UserDialogs.Instance.HideLoading();
				var progress = UserDialogs.Instance.Progress(WordsAndPhrases.BaixandoAtualizacao);
				// Polls with the 0x25 package every 5000 ms; byte 4 of each reply is read as a
				// percentage that is only allowed to rise. The loop ends once that value exceeds
				// 0x63 (99), on a null reply, or when byte 4 drops to 0 after progress has
				// started. For example, replies 0, 40, 0 show 0, then 40, then stop.
				while (percentage <= 0x63)
				{
					packet = PacketBuilder.CreateUpdatePackage(0x25);
					result = await _tcpSocketClient.SendAndReceiveNoReconnection(packet.FullPacket);
					if (result == null || (percentage > 0 && result[4] == 0))
					{
						break;
					}

					if (result[4] > percentage)
					{
						percentage = result[4];
					}

					progress.PercentComplete = percentage;
					await Task.Delay(100 * 50);
				}

				UserDialogs.Instance.HideLoading();
				UserDialogs.Instance.ShowLoading(WordsAndPhrases.FinalizandoAtualizacao);
				// A finishing message stays up for 60000 ms before success is shown; true is
				// returned however the polling loop ended.
				await Task.Delay(100 * 600);
				UserDialogs.Instance.HideLoading();
				UserDialogs.Instance.ShowSuccess(WordsAndPhrases.Success);
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}

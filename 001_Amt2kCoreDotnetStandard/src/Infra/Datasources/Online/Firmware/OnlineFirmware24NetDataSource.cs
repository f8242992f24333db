/*
 * Serves the same firmware operations for panels reached through the shared TCP connection and a
 * cloud server. ReadFirmware asks the panel for its info and its MAC. GetAvailableFirmwareVersion
 * and GetFragmentAnm24Net each open their own short-lived socket to the cloud route chosen by
 * application language. UpdateFirmware chains the steps: it downloads the whole image from the
 * cloud, puts the panel into bootloader, reopens the shared socket, and sends the image in
 * 240-byte fragments, each of which must be acknowledged. Failures in UpdateFirmware reach the
 * caller as CustomMessageException rather than as a false result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Tcp.Packet.Sender;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using static Amt2k.Core.DotnetStandard.Utils.Helpers.Helper;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
	public class OnlineFirmware24NetDataSource : IOnlineFirmwareDataSource
	{
		private ISocketCommunicationService _tcpSocketClient;
		private ICentralService _centralService;
		private ILogWriter _logWriter;
		private string CLASS_NAME = "OnlineFirmware24NetDataSource ";
		/// <summary>
		/// Static and false, so the cloud requests carry uID; only when it is true do they carry
		/// uIDTeste.
		/// </summary>
		private static bool atualizaViaCloudTeste = false;
		private byte uID = 0x24;
		private byte uIDTeste = 0x35;
		private UseCase _loginUseCase;
		public OnlineFirmware24NetDataSource()
		{
			_centralService = Mvx.IoCProvider.Resolve<ICentralService>();
			_tcpSocketClient = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
			_logWriter = new LogWriterImpl();
			_loginUseCase = new LocalIpConnection(new LoginRepository());
		}

		public async Task<OnlineWrapper> ReadFirmware()
		{
			OnlineWrapper liveInfo = new OnlineWrapper();
			liveInfo.Firmware = new Domain.Entities.Firmware();
			try
			{
				var payload = new byte[0];
				// An empty reply returns a wrapper with an empty Firmware, not null; a failed MAC
				// read keeps the parsed info without a MAC item.
				var packet = new Packet(CommandTypesAmt8000.CMD_INFO_CENTRAL_ALARME, payload, _centralService.IsRemoteConnection);
				byte[] liveData = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
				if (liveData.Length == 0)
				{
					_logWriter.WriteLog("Erro ao enviar pacotes para central");
					return liveInfo;
				}
				liveInfo = InterpreterInformationAmt8000.ReadOnlineWrapper(liveData);
				payload = new byte[] { 0 };
				var packetMac = new Packet(CommandTypesAmt8000.CMD_READ_ENDERECO_MAC, payload, _centralService.IsRemoteConnection);
				byte[] resultMac = await _tcpSocketClient.SendAndReceive(packetMac.FullPacket);
				string macEnd = "";
				if ((macEnd = InterpreterInformationAmt8000.ReadMac(resultMac)) == "")
				{
					return liveInfo;
				}
				var MacAddressItem = new Item(ItemKeys.FIRMWARE_MAC, macEnd, ItemType.DisplayText);
				liveInfo.Firmware.FirmwareList.Add(MacAddressItem);
				return liveInfo;
			}
			catch (Exception ex)
			{
				return liveInfo;
			}
		}

		public async Task<FirmwareModel> GetAvailableFirmwareVersion()
		{
			var testPayload = new byte[0];
			var testRetorno = new byte[3];
			var firmware = new FirmwareModel();
			try
			{
				var routes = new OficialRoutesStrategy(_centralService.ApplicationLanguage);
				using (var newTcpSocketClient = new SocketCommunicationService(true))
				{
					await newTcpSocketClient.Open(routes.IP_CLOUD, routes.PORT_CLOUD, 10000);
					// Request layout: 0x03, 0xf8, the uID byte, a zero, then a checksum computed
					// over all five bytes while the last one is still zero.
					var payload = new byte[5];
					payload[0] = 0x03;
					payload[1] = 0xf8;
					payload[2] = atualizaViaCloudTeste ? uIDTeste : uID;
					payload[3] = 0;
					var checkSum = new Checksum();
					payload[4] = checkSum.Calculate(payload);

					byte[] result = await newTcpSocketClient.SendAndReceive(payload, 1024);

					if (result.Length == 0)
					{
						_logWriter.WriteLog("Erro ao enviar pacotes para central");
						_logWriter.WriteLog("CLASS NAME:  " + CLASS_NAME);
						return firmware;
					}
					var version = new Item { Value = "" };
					// Only a reply whose byte 1 echoes 0xf8 is parsed; otherwise the version stays
					// empty. Bytes 4 and 5 become "high.low", and a string of three characters or
					// fewer gets ".0" appended. So 2 and 5 give "2.5.0", while 2 and 10 give
					// "2.10" unchanged.
					if (result[1] == 0xf8)
					{
						var length = result[2];
						var ackOk = result[3];
						var versaoH = result[4];
						var versaoL = result[5];
						var obrFW = result[6];
						version = new Item(ItemKeys.LAST_FIRMWARE_VERSION, versaoH.ToString() + "." + versaoL.ToString(), ItemType.DisplayText);
						var obrigatory = new Item(ItemKeys.OBRIGATORY_FIRMWARE_VERSION, obrFW.ToString(), ItemType.DisplayText);

						if (version.Value.Length <= 3)
						{
							version.Value += ".0";
						}
					}
					
					await newTcpSocketClient.Close();
					firmware.version = version.Value;
				}
				return firmware;
			}
			catch (Exception ex)
			{
				// On any error the version becomes the three zero bytes of testRetorno joined by
				// dots, "0.0.0".
				firmware.version = string.Join(".", testRetorno);
				return firmware;
			}
		}

		public async Task<bool> UpdateFirmware()
		{
			try
			{
				var fragmentsFile = await GetFragmentAnm24Net();
				if (fragmentsFile == null)
				{
					throw new CustomMessageException(WordsAndPhrases.OcorreuProblemaDuranteAtualizacao);
				}
				if(!await StartBootloaderAnm24Net())
				{
					throw new CustomMessageException(
						WordsAndPhrases.ProblemaDuranteAtualizacao + "\n" +
						WordsAndPhrases.VerifiqueModeloCentralANM24 + "\n" +
						WordsAndPhrases.VerifiqueCentralLigadaRedeAC + "\n" +
						WordsAndPhrases.VerifiqueCentralConectadaEthernet + "\n" +
						WordsAndPhrases.PorFavorTenteNovamente);
				}

				// The panel gets 15 seconds after entering bootloader. IsConnected is then cleared
				// and the shared socket reopened before any fragment is sent.
				await Task.Delay(15 * 1000);
				_centralService.IsConnected = false;
				await ConnectUpdateAnm24Net();
				int fragmentSize = (int)240;

				List<byte[]> fragmentList = new List<byte[]>();
				// This is a ceiling division into 240-byte fragments: a 1000-byte image gives 4
				// full fragments plus one of 40 bytes. An empty image yields no fragments, so
				// nothing is sent and the method still returns true.
				int numberOfFragments = fragmentsFile.Length / fragmentSize;
				if (numberOfFragments * fragmentSize < fragmentsFile.Length)
				{
					numberOfFragments++;
				}
				int currentPosition = 0;
				for (int i = 0; i < numberOfFragments; i++)
				{
					int length = i < numberOfFragments - 1
						? fragmentSize
						: fragmentsFile.Length - (numberOfFragments - 1) * fragmentSize;
					byte[] newArray = new byte[length];
					System.Array.Copy(fragmentsFile, currentPosition, newArray, 0, length);
					currentPosition += length;
					fragmentList.Add(newArray);
				}
				UserDialogs.Instance.HideLoading();

				var progress = UserDialogs.Instance.Progress();
				progress.Title = WordsAndPhrases.Atualizando;
				progress.Show();
				for (int i = 0; i < fragmentList.Count; i++)
				{
					// Progress is set before each send, so it shows i out of n: with 5 fragments
					// it reads 0, 20, 40, 60, 80 and never reaches 100 in this loop.
					double value = ((double)i / (double)fragmentList.Count) * 100;
					progress.PercentComplete = (int)Math.Round(value);
					if (!await SendFragmentAnm24Net(i, fragmentList))
					{

						UserDialogs.Instance.HideLoading();
						throw new CustomMessageException(WordsAndPhrases.ProblemaDuranteAtualizacao + " \n " + WordsAndPhrases.VerifiqueCentralLigadaRedeAC + " \n " + WordsAndPhrases.VerifiqueCentralConectadaEthernet + " \n" + WordsAndPhrases.PorFavorTenteNovamente);
					}
				}
				UserDialogs.Instance.HideLoading();
				UserDialogs.Instance.ShowLoading(WordsAndPhrases.FinalizandoAtualizacao);

				// Waits 10000 ms for the panel to finish, then closes the shared socket and clears
				// IsConnected, so callers must connect again afterwards.
				await Task.Delay(60 * 1000 / 6);
				await DisconnectUpdateAnm24Net();
				_centralService.IsConnected = false;
				UserDialogs.Instance.HideLoading();
				return true;
			}
			catch (Exception ex)
			{
				throw new CustomMessageException(ex.Message);
			}
		}

		public async Task<bool> DisconnectUpdateAnm24Net()
		{
			await _tcpSocketClient.Close();
			return true;
		}
		public async Task<bool> ConnectUpdateAnm24Net()
		{
			try
			{
				await _tcpSocketClient.Close();
				// Reconnects to the panel's IP on the port given by AMT2K_PRODUCT_PORT, or 9009
				// when that is unset. A non-numeric value makes int.Parse throw, and the method
				// returns false.
				await _tcpSocketClient.Open(_centralService.ConnectedAlarmPanel.IpAddress, int.Parse(Environment.GetEnvironmentVariable("AMT2K_PRODUCT_PORT") ?? "9009"), 30000);
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		public async Task<bool> StartBootloaderAnm24Net()
		{
			try
			{
				var payload = new byte[0];
				var packet = new Packet(CommandTypesAmt8000.CMD_START_BOOTLOADER, payload, _centralService.IsRemoteConnection);
				byte[] result = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
				// Success requires the panel to reply with an ACK packet; any other reply, or an
				// exception, gives false.
				var config = InterpreterInformationAmt8000.VerifyExpectedPacket(result, CommandTypesAmt8000.CMD_ACK);
				if (config) {
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		private async Task<byte[]> GetFragmentAnm24Net()
		{

			byte[] retorno = null;
			try
			{
				var routes = new OficialRoutesStrategy(_centralService.ApplicationLanguage);
				using (var _client = new SocketCommunicationService(false))
				{
					await _client.Open(routes.IP_CLOUD, routes.PORT_CLOUD, 20000);
					var payload = new byte[6];
					// The first request, with last data byte 0, asks for the image size. Byte 1 of
					// the reply must echo 249, and bytes 4 to 7 hold the size, read by
					// BitConverter in the platform's byte order.
					payload[0] = 0x04;
					payload[1] = 249;
					payload[2] = atualizaViaCloudTeste ? uIDTeste : uID;
					payload[3] = 0;
					payload[4] = 0;
					var _myChecksum = new Checksum();
					payload[5] = _myChecksum.Calculate(payload);
					byte[] result = await _client.SendAndReceive(payload);
					if (result[1] == 249)
					{
						var length = result[2];
						var ackOk = result[3];

						int valor = BitConverter.ToInt32(result, 4);
						int sizeBuffer = valor;
						// The second request, with last data byte 1, fetches the image. The
						// expected reply is a 249 marker, the image, then a trailing checksum,
						// hence size + 2: a 1000-byte image means a 1002-byte read and 1000 bytes
						// copied from index 1.
						sizeBuffer = sizeBuffer + 2;
						payload = new byte[6];
						payload[0] = 0x04;
						payload[1] = 249;
						payload[2] = atualizaViaCloudTeste ? uIDTeste : uID;
						payload[3] = 0;
						payload[4] = 1;
						payload[5] = _myChecksum.Calculate(payload);
						result = await _client.SendAndReceive(payload, sizeBuffer, 5000);
						// A checksum mismatch returns null, which UpdateFirmware turns into its
						// problem-during-update message.
						if (!CheckSumPacketCheckRemoteUpdate(result, _myChecksum))
						{
							return null;
						}

						if (result != null && result[0] == 249)
						{
							var packet = new byte[sizeBuffer - 2];
							Array.Copy(result, 1, packet, 0, packet.Length);
							retorno = packet;
						}

					}
					await _client.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return retorno;
		}

		public async Task<bool> SendFragmentAnm24Net(int fragmentIndex, List<byte[]> fragments)
		{
			try
			{
				var checkSum = new Checksum();
				byte CheckSumPacket = checkSum.Calculate(fragments[fragmentIndex]);

				int position = 0;
				// Frame layout: fragment index and total count as big-endian 16-bit values (only
				// their low 16 bits), then the data, then a checksum of the data alone, hence the
				// extra 5 bytes. Fragment index 3 of 300 starts 00 03 01 2C.
				var package = new byte[(fragments[fragmentIndex]).Length + 5];
				package[position++] = (byte)(fragmentIndex >> 8);
				package[position++] = (byte)(fragmentIndex);
				var totalFragments = fragments.Count;
				package[position++] = (byte)(totalFragments >> 8);
				package[position++] = (byte)(totalFragments);
				foreach (var item in fragments[fragmentIndex])
				{
					package[position++] = item;
				}
				package[position++] = (byte)CheckSumPacket;
				// The packet is built with false rather than IsRemoteConnection. A fragment counts
				// as delivered only when the panel replies with ACK.
				var packet = new Packet(CommandTypesAmt8000.CMD_SEND_BIN_FILE, package, false);
				byte[] res = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
				var config = InterpreterInformationAmt8000.VerifyExpectedPacket(res, CommandTypesAmt8000.CMD_ACK);
				if (!config)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}
		/// <summary>
		/// Compares the last byte with the checksum of every byte before it. Array.Resize gives
		/// packetParse a new, shorter array and leaves the caller's packet intact. A null or empty
		/// packet throws inside the try and yields false.
		/// </summary>
		private bool CheckSumPacketCheckRemoteUpdate(byte[] packet, Checksum checkSum)
		{
			try
			{
				var packCountLess1 = packet.Length - 1;
				var packetCheckSum = packet[packCountLess1];

				var packetParse = packet;
				Array.Resize(ref packetParse, packCountLess1);
				var checkSumCalculed = checkSum.Calculate(packetParse);
				if (checkSumCalculed != packetCheckSum)
				{
					return false;
				}
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}

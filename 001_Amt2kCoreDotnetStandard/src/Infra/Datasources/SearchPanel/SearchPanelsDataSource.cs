/*
 * Identifies a panel on the network by requesting its MAC address and its model. Search opens its
 * own short-lived socket to the given IP and sends the MAC and model requests, retrying each once
 * on a null or empty reply. It then closes the socket and returns a ClientDto.
 * SearchWithPanelAlreadyConnected sends the same two requests over the shared connection resolved
 * from IoC and returns a Client entity. Both read reply bytes 2 through 7 as six hex pairs for the
 * MAC and pass the model reply to BuildModel. Errors are logged and yield null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.SearchPanel
{
    internal class SearchPanelsDataSource : ISearchPanelDataSource
    {
        private ILogWriter _logWriter;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "SearchPanelsDataSource ";


        public SearchPanelsDataSource()
        {
            _logWriter = new LogWriterImpl();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<ClientDto> Search(string ip)
        {
            try
            {
                // A dedicated client, disposed by the using block, keeps this probe apart from the
                // shared ISocketCommunicationService connection.
                using (var tcpSocketClient = new SocketCommunicationService(false))
                {
                    // The port comes from the AMT2K_PRODUCT_PORT environment variable and falls
                    // back to 9009. int.Parse throws on a non-numeric value, which the catch turns
                    // into null.
                    await tcpSocketClient.Open(ip, int.Parse(Environment.GetEnvironmentVariable("AMT2K_PRODUCT_PORT") ?? "9009"), timeout: 5000);
                    _logWriter.WriteLog("Conectou");

                    byte[] macPacket = new byte[] { 0x01, 0xC4, 0x3A };
                    byte[] macBytes = await tcpSocketClient.SendAndReceive(macPacket);

                    // A single retry. A second null or empty reply is kept as it is.
                    if (macBytes == null || macBytes.Length == 0)
                        macBytes = await tcpSocketClient.SendAndReceive(macPacket);

                    // Waits 100 ms between the MAC request and the model request.
                    await Task.Delay(100);
                    byte[] modelPacket = new byte[] { 0x01, 0xC2, 0x3C };
                    byte[] modelBytes = await tcpSocketClient.SendAndReceive(modelPacket);

                    if (modelBytes == null || modelBytes.Length == 0)
                        modelBytes = await tcpSocketClient.SendAndReceive(modelPacket);

                    // The socket is closed before parsing, so everything below works only on the
                    // bytes already received.
                    await tcpSocketClient.Close();

                    if (macBytes.Length > 0)
                    {
                        string mac = "";
                        // Example: reply bytes 2..7 = 00 1A 2B 3C 4D 5E give "001a2b3c4d5e", which
                        // is uppercased below. A reply shorter than 8 bytes throws
                        // IndexOutOfRangeException, and the catch turns that into null.
                        for (int i = 2; i < 8; i++)
                        {
                            mac += macBytes[i].ToString("x2");
                        }

                        string modelNameTemp = this.BuildModel(modelBytes);

                        // Model and Name both receive the normalized model string, and
                        // ConnectionMode is fixed at 2.
                        return await Task.FromResult<ClientDto>(new ClientDto
                        {
                            Mac = mac.ToUpper(),
                            Model = modelNameTemp.ToUpper(),
                            Name = modelNameTemp.ToUpper(),
                            Ip = ip,
                            ConnectionMode = 2
                        });
                    }
                    else
                        return null;
                }

            }
            catch (Exception e)
            {
                _logWriter.WriteLog("Error on finding panel - IP: " + ip);
                _logWriter.WriteLog(e.Message);
                _logWriter.WriteLog("\n");

                return null;
            }
        }

        public async Task<Client> SearchWithPanelAlreadyConnected()
        {
            try
            {
                _logWriter.WriteLog("Conectou");

                byte[] macPacket = new byte[] { 0x01, 0xC4, 0x3A };
                byte[] macBytes = await _socketCommunicationService.SendAndReceive(macPacket);

                // Unlike Search, this check treats a reply of only zero bytes as "no panel" and
                // returns null, with no retry for the MAC request.
                if (macBytes == null || (macBytes.Where(e => e != 0).Count()) <= 0)
                    return null;


                await Task.Delay(100);

                byte[] modelPacket = new byte[] { 0x01, 0xC2, 0x3C };
                byte[] modelBytes = await _socketCommunicationService.SendAndReceive(modelPacket);

                if (modelBytes == null || modelBytes.Length == 0)
                    modelBytes = await _socketCommunicationService.SendAndReceive(modelPacket);

                if (macBytes.Length > 0)
                {
                    string mac = "";
                    for (int i = 2; i < 8; i++)
                    {
                        mac += macBytes[i].ToString("x2");
                    }

                    string modelNameTemp = this.BuildModel(modelBytes);

                    // Only the MAC and the model name, passed twice, come from the panel. Every
                    // other argument is a fixed value.
                    return await Task.FromResult<Client>(Client.Create(
                                mac.ToUpper(),
                                "",
                                "",
                                "",
                                9010,
                                "",
                                2,
                                modelNameTemp.ToUpper(),
                                0,
                                modelNameTemp.ToUpper(),
                                10,
                                10,
                                false
                    ));
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                _logWriter.WriteLog(e.Message);
                _logWriter.WriteLog("\n");

                return null;
            }
        }

        /// <summary>
        /// data[0] acts as a length. Characters are taken from index 2 up to index data[0]
        /// inclusive, bounded by the array length. Example: {5, 0, 'A','B','C','D'} yields "ABCD".
        /// A first byte of 0 returns the fixed default model name at once.
        /// </summary>
        private string BuildModel(byte[] data)
        {
            string rawModelInformation = "";

            if (data[0] == 0)
                return "AMT Callazo";

            for (int i = 2; i <= data[0] && i < data.Length; i++)
            {
                rawModelInformation += ((char)data[i]).ToString();
            }

            string model = rawModelInformation.ToString().ToUpper();

            // Trims, then strips the 0x0F and 0x00 bytes and the characters ']', '.' and '*'.
            model = model.Trim();
            model = model.Replace(((char)0x0F).ToString(), "");
            model = model.Replace(((char)0x00).ToString(), "");
            model = model.Replace("]", "");
            model = model.Replace(".", "");
            model = model.Replace("*", "");

            // Variant suffixes are folded onto base names by substring replacement, which matches
            // anywhere in the string, not only at the end.
            model = model.Replace("SMART5", "SMART");
            model = model.Replace("SMART2", "SMART");

            model = model.Replace("E3GS", "E3G");
            model = model.Replace("LITEV", "LITE");
            model = model.Replace("8000G", "8000");


            // After normalization, exact matches map to fixed display names, one of them read from
            // Translations. An empty result falls back to the default name, and anything unmatched
            // is returned as normalized.
            if (model.Equals("5"))
                return "SELRENO 6012 NET";
            else if (model.Equals("9"))
                return "SELRENO 6012 IND";
            else if (model.Equals("8"))
                return Translations.TRANSLATIONS[Translations.FOUR_G_COMMUNICATOR_WIFI];
            else if (model.Equals("XEG 4000 SMART"))
                return "AMT 4010";
            else if (model.Equals("ANM24NETG2"))
                return "ANM 24 NET";
            else if (model.Equals("00000000000") || model.Equals("fffffffffff") || model.Equals(""))
                return "AMT Callazo";


            return model;
        }

    }
}

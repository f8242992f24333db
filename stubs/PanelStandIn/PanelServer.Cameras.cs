// Stand-in for the AMT 8000 PRO's and LITE's IP cameras (part of the panel stand-in; not the product). Layout is the
// core's choice, at CMD_READ_CAMERA_IP in CommandTypesAmt8000: a write {camera, record} is kept in the settings store
// by the generic write; a read {FF} answers [8] FF, then the four cameras' records from it (zeros where none was written).
// An 8000-family panel does not answer the EEPROM frames of the camera screen's area (IP_CAMERA_IP_ADDRESS up to
// IP_CAMERA_ZONE), the keep-alive interval aside.
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        /// <summary>Each camera read and the length of one camera's record in its answer.</summary>
        private static readonly Dictionary<CommandTypesAmt8000, int> CameraRecords = new Dictionary<CommandTypesAmt8000, int>
        {
            [CommandTypesAmt8000.CMD_READ_CAMERA_IP] = 4, [CommandTypesAmt8000.CMD_READ_CAMERA_PORTA] = 3,
            [CommandTypesAmt8000.CMD_READ_CAMERA_MODO_OPERACAO] = 2, [CommandTypesAmt8000.CMD_READ_CAMERA_USUARIO] = 40,
            [CommandTypesAmt8000.CMD_READ_CAMERA_SENHA] = 40, [CommandTypesAmt8000.CMD_READ_CAMERA_CANAIS_VIDEO] = 8,
            [CommandTypesAmt8000.CMD_READ_CAMERA_ZONA] = 2, [CommandTypesAmt8000.CMD_READ_CAMERA_TEMPO_SEM_MOVIMENTO] = 1,
        };

        private bool CamerasByCommand(CommandTypesAmt8000 cmd) => (Model == "AMT 8000 PRO" || Model == "AMT 8000 LITE") && CameraRecords.ContainsKey(cmd);

        private byte[] AnswerCameras(CommandTypesAmt8000 cmd, byte[] data)
        {
            var records = Enumerable.Range(0, 4).SelectMany(i => Padded(Settings.TryGetValue((int)cmd << 8 | i, out var v) ? v : new byte[0], CameraRecords[cmd]));
            return Reply(cmd, new[] { data.FirstOrDefault() }.Concat(records).ToArray());
        }

        /// <summary>An EEPROM read or write of the camera area sent to an 8000-family panel.</summary>
        private bool CameraEeprom(byte[] frame)
        {
            var cmd = (CommandTypes)frame[3];
            int at = Word(frame.Skip(4).ToArray(), 0);
            return IsAmt8000Family && (cmd == CommandTypes.CMD_LOCAL_READ_EEPROM || cmd == CommandTypes.CMD_LOCAL_WRITE_EEPROM)
                && at >= (int)RegionToRead.IP_CAMERA_IP_ADDRESS && at < (int)RegionToRead.IP_CAMERA_ZONE + 4 && at != (int)RegionToRead.IP_CAMERA_KEEP_ALIVE_INTERVAL;
        }
    }
}

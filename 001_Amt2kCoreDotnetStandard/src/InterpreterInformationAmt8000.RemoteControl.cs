/*
 * Reads the function of each of the three buttons of every remote control, one answer per button.
 * Button 1's reader builds the 60 numbered controls, and the button 2 and 3 readers add to that
 * same wrapper, so button 1 must be read first; each read appends one item per control.
 */
using System.Linq;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>Remote controls of the 8000 family, each with its three buttons.</summary>
        public const int NUMBER_CONTROLS_8000 = 60;

        /// <summary>CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_1 answer: [8] 0xFF echo, [9 + c] function of control c's button 1.</summary>
        public static ControlsWrapper ReadControlsButton1Function(byte[] data)
        {
            var wrapper = new ControlsWrapper();
            // Controls are numbered 1..60 and named from WordsAndPhrases.Controle followed by the
            // number.
            wrapper.Controls = Enumerable.Range(1, NUMBER_CONTROLS_8000).Select(c => new Controls(c) { Name = WordsAndPhrases.Controle + " " + c }).ToList();
            return ReadControlsButton(data, CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_1, 0, wrapper);
        }

        public static ControlsWrapper ReadControlsButton2Function(byte[] data, ControlsWrapper wrapper)
        {
            return ReadControlsButton(data, CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_2, 1, wrapper);
        }

        public static ControlsWrapper ReadControlsButton3Function(byte[] data, ControlsWrapper wrapper)
        {
            return ReadControlsButton(data, CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_3, 2, wrapper);
        }

        private static ControlsWrapper ReadControlsButton(byte[] data, CommandTypesAmt8000 cmd, int button, ControlsWrapper wrapper)
        {
            // Needs one byte per control after [8]; a short or different answer yields null and
            // adds nothing.
            if (!VerifyExpectedPacket(data, cmd) || data.Length < 9 + wrapper.Controls.Count)
            {
                return null;
            }
            for (int c = 0; c < wrapper.Controls.Count; c++)
            {
                wrapper.Controls[c].Items.Add(InterpreterInformation.ControlButton(button, data[9 + c]));
            }
            return wrapper;
        }
    }
}

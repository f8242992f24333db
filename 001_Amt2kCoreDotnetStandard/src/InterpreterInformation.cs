namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Parsers of EEPROM-family answers: answer code at [3], payload from [4].
    /// </summary>
    public static partial class InterpreterInformation
    {
        public static bool VerifyExpectedPacket(byte[] data, CommandTypes cmd)
        {
            return data != null && data.Length > 3 && data[3] == (byte)cmd;
        }

        public static bool ReadBit(byte[] data, int index, int bit)
        {
            return (data[index] & (1 << bit)) != 0;
        }
    }
}

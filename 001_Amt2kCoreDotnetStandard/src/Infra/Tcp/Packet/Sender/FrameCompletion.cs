using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard.Infra.Tcp.Packet.Sender
{
    /// <summary>
    /// Tells whether received bytes already hold one whole reply frame, by the length field of any
    /// dialect (8-byte header, EEPROM frame, short frame) and a matching checksum.
    /// </summary>
    public static class FrameCompletion
    {
        public static bool IsComplete(byte[] buffer, int count)
        {
            if (count < 3)
            {
                return false;
            }
            var headerFrame = count >= 7 ? 7 + ((buffer[4] << 8) | buffer[5]) : -1;
            var eepromFrame = 3 + ((buffer[0] << 8) | buffer[1]);
            var shortFrame = buffer[0] + 2;
            return (count == headerFrame || count == eepromFrame || count == shortFrame) && ChecksumMatches(buffer, count);
        }

        private static bool ChecksumMatches(byte[] buffer, int count)
        {
            var body = new byte[count - 1];
            System.Array.Copy(buffer, body, body.Length);
            return new Checksum().Calculate(body) == buffer[count - 1];
        }
    }
}

using System;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Event ids as the interpreter builds them: the qualifier digit (1 new, 3 restore) followed
    /// by the three Contact ID code digits, read as hex.
    /// </summary>
    public enum EventsKeysAmt8000
    {
        PERIMETRAL_ALARM = 0x1131,
        EVENT_PGM_ACTIVATION = 0x1422,
        EVENT_PGM_DESACTIVATION = 0x3422,
    }

    public static class EventsKeysAmt8000Extensions
    {
        /// <summary>
        /// Display name from the member name. With strict set, an id that has no member throws, so
        /// the caller can fall back on its own table.
        /// </summary>
        public static string GiveMeTheName(this EventsKeysAmt8000 key, bool strict)
        {
            if (!Enum.IsDefined(typeof(EventsKeysAmt8000), key))
            {
                if (strict)
                {
                    throw new ArgumentException("Unknown event " + ((int)key).ToString("X"));
                }
                return ((int)key).ToString("X");
            }
            string name = key.ToString().Replace('_', ' ').ToLowerInvariant();
            return char.ToUpperInvariant(name[0]) + name.Substring(1);
        }
    }
}

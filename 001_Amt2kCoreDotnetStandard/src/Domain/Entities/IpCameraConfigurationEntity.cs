/*
 * Holds the IP camera keep-alive value. Each way of setting it checks the range and throws
 * CustomMessageException when the value falls outside it.
 */
using Amt2k.Core.Models.DotnetStandard;
using System;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class IpCameraConfigurationEntity
    {
        private int _keepAliveTimeout;

        /// <summary>
        /// The constructor accepts 0 through 9, so the Create default of 0 is valid.
        /// </summary>
        public IpCameraConfigurationEntity(int keepAliveTimeout)
        {
            if(keepAliveTimeout > 9 || keepAliveTimeout < 0)
            {
                throw new CustomMessageException(WordsAndPhrases.Error);
            }
            _keepAliveTimeout = keepAliveTimeout;
        }

        public static IpCameraConfigurationEntity Create(int keepAliveTimeout = 0)
        {
            return new IpCameraConfigurationEntity(keepAliveTimeout);
        }

        public int KeepAliveTimeout
        {
            get { return _keepAliveTimeout; }
        }

        /// <summary>
        /// Text updates are stricter than the constructor and accept only 1 through 9. '5' stores
        /// 5, while '0', '10', 'abc', empty text and null are rejected; null fails TryParse and
        /// reaches the else branch.
        /// </summary>
        public void UpdateKeepAliveInterval(string keepAlive)
        {
            if (keepAlive == "")
            {
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z]
                    .Replace("X", ItemKeys.KEEP_ALIVE_MINUTES.GiveMeTheName())
                    .Replace("Y", "0")
                    .Replace("Z", "10"));

            }

            try
            {
                if (int.TryParse(keepAlive, out int parsed))
                {
                    // Zero is rejected here even though the constructor allows it.
                    if (parsed <= 0 || parsed > 9)
                    {
                        throw new CustomMessageException(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z]
                            .Replace("X", ItemKeys.KEEP_ALIVE_MINUTES.GiveMeTheName())
                            .Replace("Y", "0")
                            .Replace("Z", "10"));

                    }
                    _keepAliveTimeout = parsed;
                }
                else
                {
                    throw new CustomMessageException(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z]
                        .Replace("X", ItemKeys.KEEP_ALIVE_MINUTES.GiveMeTheName())
                        .Replace("Y", "0")
                        .Replace("Z", "10"));
                }
            }
            catch (Exception ex)
            {
                // This catch also receives the exceptions thrown inside the try. Every failure
                // therefore surfaces with the same range message, and the stored value stays
                // unchanged.
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z]
                            .Replace("X", ItemKeys.KEEP_ALIVE_MINUTES.GiveMeTheName())
                            .Replace("Y", "0")
                            .Replace("Z", "10"));
            }
        }
    }
}

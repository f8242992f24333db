using System;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// An error whose message is already worded for the user.
    /// </summary>
    public class CustomMessageException : Exception
    {
        public CustomMessageException(string wordsAndPhrases) : base(wordsAndPhrases)
        {
        }
    }
}

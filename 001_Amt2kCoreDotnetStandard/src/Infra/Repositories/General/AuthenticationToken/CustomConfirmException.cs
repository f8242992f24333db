using System;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.AuthenticationToken
{
    /// <summary>
    /// An error worded for the user that asks for confirmation (e.g. to try again).
    /// </summary>
    public class CustomConfirmException : Exception
    {
        public CustomConfirmException(string wordsAndPhrases) : base(wordsAndPhrases)
        {
        }
    }
}

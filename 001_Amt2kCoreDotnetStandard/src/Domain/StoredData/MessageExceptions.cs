using System;
using Amt2k.Core.DotnetStandard.Infra.Repositories;

namespace Amt2k.Core.DotnetStandard.Domain.StoredData
{
    /// <summary>
    /// A login error for the user. Type MessageError is only shown; other types ask to confirm and retry.
    /// </summary>
    public class MessageExceptions : Exception
    {
        public MessageExceptions(string message, ErrorTypes type = ErrorTypes.MessageError) : base(message)
        {
            Type = type;
        }

        public ErrorTypes Type { get; }
    }
}

/*
 * Event data carrying whether a connection attempt left the link connected.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Login
{
    public class LoginEventArgs : EventArgs
    {
        public bool Connected { get; set; }
    }
}

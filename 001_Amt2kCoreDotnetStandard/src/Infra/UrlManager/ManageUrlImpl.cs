using System;

namespace Amt2k.Core.DotnetStandard.Infra.UrlManager
{
    /// <summary>
    /// Hands the address to the platform's browser, which the host subscribes as UrlOpened.
    /// </summary>
    public class ManageUrlImpl : IManageUrl
    {
        public static event Action<string> UrlOpened;

        public void Open(string url)
        {
            UrlOpened?.Invoke(url);
        }
    }
}

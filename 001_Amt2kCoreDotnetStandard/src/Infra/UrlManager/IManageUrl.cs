/*
 * Opens a URL given as a string; the method returns nothing.
 */
namespace Amt2k.Core.DotnetStandard.Infra.UrlManager
{
    public interface IManageUrl
    {
        void Open(string url);
    }                    
}

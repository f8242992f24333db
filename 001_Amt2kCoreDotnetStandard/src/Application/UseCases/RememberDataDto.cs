namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// An object to keep as JSON in local storage, and the file it goes to.
    /// </summary>
    public class RememberDataDto
    {
        public object Data { get; set; }
        public string Path { get; set; }
    }
}

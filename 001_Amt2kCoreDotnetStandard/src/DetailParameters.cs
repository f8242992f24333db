namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Parameter passed to a screen when navigating to it.
    /// </summary>
    public class DetailParameters
    {
        public string Name { get; set; }

        public string NameAux { get; set; }

        public int Index { get; set; }

        public int IndexAux { get; set; }

        public string SerializedObject { get; set; }
    }
}

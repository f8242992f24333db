namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// One choice of a radio list: the value kept (Id) and the text shown (Name). The lists are
    /// static members, one partial file per area (RadioOption.Zones.cs...).
    /// </summary>
    public partial class RadioOption
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public RadioOption()
        {
        }

        public RadioOption(string id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}

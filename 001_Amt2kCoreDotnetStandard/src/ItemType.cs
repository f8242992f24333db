namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// How an Item is shown and edited on a screen.
    /// </summary>
    public enum ItemType
    {
        Text,
        Number,
        Password,
        Hexadecimal,
        Flag,
        Toggle,
        RadioButton,
        DisplayText,
        Button,
        Navigation,
        List,
        Spinner,
        Image,
        Loading
    }
}

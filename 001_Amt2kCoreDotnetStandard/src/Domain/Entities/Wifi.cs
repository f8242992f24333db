/*
 * An immutable pair of name and signal level. Create is a shorthand for the public constructor
 * that defaults the level to 0, and no range is checked.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Wifi
    {
        private string _name;

        private int _signalLevel;

        public Wifi(string name, int signalLevel)
        {
            _name = name;
            _signalLevel = signalLevel;
        }

        public static Wifi Create(string name, int signalLevel = 0)
        {
            return new Wifi(name, signalLevel);
        }

        public string Name => _name;

        public int SignalLevel => _signalLevel;
    }
}

/*
 * Holds three app-level flags: whether every password is saved, whether the new zones display
 * dialog has been seen, and whether list display is on. Only the password flag is set by the
 * constructor; the other two start false.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class AppConfiguration
    {
        private bool _willSaveAllPasswords;
        private bool _hasSeenNewZonesDisplayDialog;
        private bool _isListDisplay;
        public AppConfiguration( bool willSaveAllPasswords)
        {
            _willSaveAllPasswords = willSaveAllPasswords;
        }

        public bool WillSaveAllPasswords { get { return _willSaveAllPasswords; } set { _willSaveAllPasswords = value; } }
        public bool HasSeenNewZonesDisplayDialog { get { return _hasSeenNewZonesDisplayDialog; } set { _hasSeenNewZonesDisplayDialog = value; } }
        public bool IsListDisplay { get { return _isListDisplay; } set { _isListDisplay = value; } }
    }
}

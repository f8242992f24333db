/*
 * Holds a fixed snapshot of a PGM: id, name, enabled flag and activated flag. It is built only
 * through Create, where every value except the id is optional and defaults to empty or false.
 * Nothing can change afterwards.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class PgmEntity
    {
        private int _id;
        private bool _isEnabled;
        private bool _isActivated;
        /// <summary>
        /// The field starts empty, but the constructor always overwrites it, so passing a null name
        /// stores null.
        /// </summary>
        private string _pgmName = "";

        private PgmEntity(int id, string pgmName, bool isEnabled, bool isActivated)
        {
            _id = id;
            _pgmName = pgmName;
            _isEnabled = isEnabled;
            _isActivated = isActivated;
        }

        public static PgmEntity Create(int id,
                                        string pgmName = "",
                                        bool isEnabled = false,
                                        bool isActivated = false)
        {
            return new PgmEntity(id, pgmName, isEnabled, isActivated);
        }

        public int Id { get { return _id; } }
        public string PgmName { get { return _pgmName; } }
        public bool IsEnabled { get { return _isEnabled; } }
        public bool IsActivated { get { return _isActivated; } }
    }
}

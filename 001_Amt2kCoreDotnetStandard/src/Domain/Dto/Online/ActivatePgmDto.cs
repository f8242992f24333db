/*
 * Carries an item, an index and one flag together through plain properties with no checks. Until
 * set, CurrentItem is null, Index is 0 and IsActivating is false.
 */
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Dto.Online
{
    public class ActivatePgmDto
    {
        private Item _currentItem;
        private int _index;
        private bool _isActivating;

        public Item CurrentItem
        {
            get { return _currentItem; }
            set { _currentItem = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public bool IsActivating
        {
            get { return _isActivating; }
            set { _isActivating = value; }
        }
    }
}

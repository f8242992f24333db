/*
 * Carries an item, a partition number and two flags as one object, using plain getters and setters
 * with no checks. Nothing is set on construction, so CurrentItem starts null, Partition at 0 and
 * both flags false.
 */
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Dto.Online
{
    public class ActivatePanelDto
    {
        private Item _currentItem;
        private int _partition;
        private bool _stay;
        private bool _isActivating;

        public Item CurrentItem
        {
            get { return _currentItem; }
            set { _currentItem = value; }
        }

        public int Partition
        {
            get { return _partition; }
            set { _partition = value; }
        }

        public bool Stay
        {
            get { return _stay; }
            set { _stay = value; }
        }

        public bool IsActivating
        {
            get { return _isActivating; }
            set { _isActivating = value; }
        }
    }
}

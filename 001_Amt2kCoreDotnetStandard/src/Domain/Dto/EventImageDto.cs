/*
 * Pairs an event index with an image index. Both are set in the constructor and can be changed
 * later through the properties, with no range check.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Dto
{
    public class EventImageDto
    {
        private int _eventIndex;
        private int _imageIndex;

        public EventImageDto(int eventIndex, int imageIndex)
        {
            _eventIndex = eventIndex;
            _imageIndex = imageIndex;
        }

        public int EventIndex
        {
            get => _eventIndex;
            set => _eventIndex = value;
        }

        public int ImageIndex
        {
            get => _imageIndex;
            set => _imageIndex = value;
        }
    }
}

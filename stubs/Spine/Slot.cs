// Stand-in for Spine.Slot (spine-csharp runtime): a slot of a skeleton instance and the attachment it shows now.
namespace Spine {
    public class Slot {
        internal SlotData data;
        public Attachment Attachment;

        public Slot(SlotData data) {
            this.data = data;
        }
    }
}

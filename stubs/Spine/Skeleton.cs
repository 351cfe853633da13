// Stand-in for Spine.Skeleton (spine-csharp runtime): a skeleton instance built from its SkeletonData.
using System.Collections.Generic;

namespace Spine {
    public class Skeleton {
        public SkeletonData data;
        internal List<Slot> slots = new List<Slot>();

        public Skeleton(SkeletonData data) {
            this.data = data;
            SetSlotsToSetupPose();
        }

        // Each slot shows again the attachment that its setup data names.
        public void SetSlotsToSetupPose() {
            for (int i = 0; i < data.slots.Count; i++) {
                SlotData slot_data = data.slots[i];
                if (i == slots.Count) {
                    slots.Add(new Slot(slot_data));
                }
                Slot slot = slots[i];
                if (slot_data.attachmentName == null) {
                    slot.Attachment = null;
                } else if (slot.Attachment == null || slot.Attachment.Name != slot_data.attachmentName) {
                    // This stub makes a bare Attachment of that name, unlike Spine, which looks it
                    // up in the skeleton's skins.
                    slot.Attachment = new Attachment(slot_data.attachmentName);
                }
            }
        }
    }
}

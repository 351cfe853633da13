// Stand-in for Spine.SkeletonData (spine-csharp runtime): the setup data of a skeleton.
// The stand-in's skeletons come from blank art, which has no skeleton file: a slot exists from the
// first time it is looked up, with no setup attachment.
using System.Collections.Generic;

namespace Spine {
    public class SkeletonData {
        internal List<SlotData> slots = new List<SlotData>();

        public SlotData FindSlot(string slotName) {
            foreach (SlotData slot in slots) {
                if (slot.name == slotName) {
                    return slot;
                }
            }
            SlotData added = new SlotData(slotName);
            slots.Add(added);
            return added;
        }
    }
}

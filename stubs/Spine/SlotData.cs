// Stand-in for Spine.SlotData (spine-csharp runtime): a slot's setup: its name and the attachment it shows at setup pose.
namespace Spine {
    public class SlotData {
        internal string name;
        public string attachmentName;

        public SlotData(string name) {
            this.name = name;
        }

        public string AttachmentName {
            get { return attachmentName; }
            set { attachmentName = value; }
        }
    }
}

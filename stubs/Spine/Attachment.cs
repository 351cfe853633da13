// Stand-in for Spine.Attachment (spine-csharp runtime): a named piece of art that a slot shows.
namespace Spine {
    public class Attachment {
        public Attachment(string name) {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

// Stand-in for Spine.VertexAttachment (spine-csharp runtime): an attachment made of vertices bound to bones.
namespace Spine {
    public class VertexAttachment : Attachment {
        public int[] Bones;
        public float[] Vertices;
        public int WorldVerticesLength;

        public VertexAttachment(string name) : base(name) {
        }
    }
}

// Stand-in for Spine.MeshAttachment (spine-csharp runtime): a textured mesh attachment and its region UVs.
namespace Spine {
    public class MeshAttachment : VertexAttachment {
        public object RendererObject;
        public string Path;
        public int[] Edges;
        public int[] triangles;
        public int HullLength;
        public bool RegionRotate;
        public float RegionU, RegionV, RegionU2, RegionV2;
        public float[] RegionUVs;
        public float[] UVs;

        public MeshAttachment(string name) : base(name) {
        }

        public int[] Triangles {
            get { return triangles; }
            set { triangles = value; }
        }

        // Maps the mesh's region UVs (0..1 in the region) into the atlas page.
        public void UpdateUVs() {
            float width = RegionU2 - RegionU, height = RegionV2 - RegionV;
            UVs = new float[RegionUVs.Length];
            for (int i = 0; i + 1 < RegionUVs.Length; i += 2) {
                if (RegionRotate) {
                    UVs[i] = RegionU + RegionUVs[i + 1] * width;
                    UVs[i + 1] = RegionV + height - RegionUVs[i] * height;
                } else {
                    UVs[i] = RegionU + RegionUVs[i] * width;
                    UVs[i + 1] = RegionV + RegionUVs[i + 1] * height;
                }
            }
        }
    }
}

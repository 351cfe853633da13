// Stand-in for UnityEngine.Texture2D: a texture whose pixels are kept in memory (rows from the bottom).

namespace UnityEngine {
    public class Texture2D : Texture {
        Color[] pixels = new Color[0];

        public Texture2D() {
        }

        public Texture2D(int width, int height) {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight) {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int row = 0; row < blockHeight; row++) {
                for (int col = 0; col < blockWidth; col++) {
                    block[row * blockWidth + col] = pixels[(y + row) * width + x + col];
                }
            }
            return block;
        }

        public void SetPixels(Color[] colors) {
            pixels = (Color[])colors.Clone();
        }

        // Unity uploads the pixels to the graphics card here; nothing is drawn in the stand-in, so the
        // pixels kept by SetPixels already are the whole texture.
        public void Apply() {
        }
    }
}

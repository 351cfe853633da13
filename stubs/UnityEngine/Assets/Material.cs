// Stand-in for UnityEngine.Material: a shader with its texture and float properties.
using System.Collections.Generic;

namespace UnityEngine {
    public class Material : Object {
        Shader shader;
        public Texture mainTexture;
        Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material() {
        }

        public Material(Shader shader) {
            this.shader = shader;
        }

        /// <summary>
        /// Copies only the main texture and floats; Unity copies all properties.
        /// </summary>
        public Material(Material source) {
            name = source.name;
            shader = source.shader;
            mainTexture = source.mainTexture;
            floats = new Dictionary<string, float>(source.floats);
        }

        public void SetFloat(string name, float value) {
            floats[name] = value;
        }
    }
}

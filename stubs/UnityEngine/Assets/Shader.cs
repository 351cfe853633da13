// Stand-in for UnityEngine.Shader: a shader known by its name.
using System.Collections.Generic;

namespace UnityEngine {
    public class Shader : Object {
        static Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        /// <summary>
        /// An unknown name gets a new shader here, whereas Unity's Find returns null.
        /// </summary>
        public static Shader Find(string name) {
            Shader shader;
            if (!shaders.TryGetValue(name, out shader)) {
                shader = new Shader();
                shader.name = name;
                shaders[name] = shader;
            }
            return shader;
        }
    }
}

// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat (Anti-Cheat Toolkit): a float that the toolkit keeps
// hidden from memory scanners. The stand-in keeps the plain value; it converts to and from float both ways.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes {
    [Serializable]
    public struct ObscuredFloat {
        float value;

        public static implicit operator ObscuredFloat(float value) {
            ObscuredFloat obscured;
            obscured.value = value;
            return obscured;
        }

        public static implicit operator float(ObscuredFloat obscured) {
            return obscured.value;
        }

        public override string ToString() {
            return value.ToString();
        }

        public string ToString(string format) {
            return value.ToString(format);
        }
    }
}

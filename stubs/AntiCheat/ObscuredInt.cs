// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredInt (Anti-Cheat Toolkit): an int that the toolkit keeps
// hidden from memory scanners. The stand-in keeps the plain value; it converts to and from int both ways.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes {
    [Serializable]
    public struct ObscuredInt {
        int value;

        public static implicit operator ObscuredInt(int value) {
            ObscuredInt obscured;
            obscured.value = value;
            return obscured;
        }

        public static implicit operator int(ObscuredInt obscured) {
            return obscured.value;
        }

        public override string ToString() {
            return value.ToString();
        }
    }
}

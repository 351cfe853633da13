// Stand-in for UnityEngine.HideInInspector: hides a serialized field from Unity's inspector (there is none here).
using System;

namespace UnityEngine {
    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute {
    }
}

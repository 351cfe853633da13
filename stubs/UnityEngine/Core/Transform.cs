// Stand-in for UnityEngine.Transform: the parent/child tree, with local and world position, rotation and scale.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    /// <summary>
    /// Stores the local position, rotation and scale, and derives the world values by walking up
    /// parent_ref. Reparenting and sibling moves edit either Engine.roots or the parent's children
    /// list. SetParent then calls Engine.activity_changed with the old activity.
    /// </summary>
    public class Transform : Component {
        internal Transform parent_ref;
        internal List<Transform> children = new List<Transform>();
        Vector3 local_position = Vector3.zero;
        Quaternion local_rotation = Quaternion.identity;
        Vector3 local_scale = Vector3.one;

        public Transform parent {
            get { return parent_ref; }
            set { SetParent(value); }
        }

        public Transform root {
            get { return ReferenceEquals(parent_ref, null) ? this : parent_ref.root; }
        }

        public int childCount {
            get { return children.Count; }
        }

        public Vector3 localPosition {
            get { return local_position; }
            set { local_position = value; }
        }

        public Quaternion localRotation {
            get { return local_rotation; }
            set { local_rotation = value; }
        }

        public Vector3 localScale {
            get { return local_scale; }
            set { local_scale = value; }
        }

        /// <summary>
        /// Read-only in this stub, unlike Unity, whose localEulerAngles can also be set.
        /// </summary>
        public Vector3 localEulerAngles {
            get { return local_rotation.eulerAngles; }
        }

        public Vector3 position {
            get {
                if (ReferenceEquals(parent_ref, null)) return local_position;
                return parent_ref.position + parent_ref.rotation * scale(parent_ref.lossyScale, local_position);
            }
            set {
                if (ReferenceEquals(parent_ref, null)) { local_position = value; return; }
                local_position = unscale(Quaternion.Inverse(parent_ref.rotation) * (value - parent_ref.position), parent_ref.lossyScale, local_position);
            }
        }

        public Quaternion rotation {
            get { return ReferenceEquals(parent_ref, null) ? local_rotation : parent_ref.rotation * local_rotation; }
            set { local_rotation = ReferenceEquals(parent_ref, null) ? value : Quaternion.Inverse(parent_ref.rotation) * value; }
        }

        /// <summary>
        /// Scales are multiplied axis by axis, with no regard to rotation between levels. Under a
        /// rotated, unevenly scaled parent, world scale and position therefore differ from Unity,
        /// which composes full matrices.
        /// </summary>
        public Vector3 lossyScale {
            get { return ReferenceEquals(parent_ref, null) ? local_scale : scale(parent_ref.lossyScale, local_scale); }
        }

        public Vector3 forward {
            get { return rotation * new Vector3(0f, 0f, 1f); }
        }

        public Vector3 right {
            get { return rotation * new Vector3(1f, 0f, 0f); }
        }

        public Vector3 up {
            get { return rotation * new Vector3(0f, 1f, 0f); }
        }

        public Transform GetChild(int index) {
            return children[index];
        }

        // Finds a child by name, or by a path of names separated by '/'.
        public Transform Find(string path) {
            Transform t = this;
            foreach (string part in path.Split('/')) {
                t = t.children.Find(c => c.gameObject.name == part);
                if (ReferenceEquals(t, null)) return null;
            }
            return t;
        }

        public void SetParent(Transform new_parent) {
            SetParent(new_parent, true);
        }

        // Moves this under new_parent (null: to the scene root), keeping its world position, rotation and scale
        // if world_position_stays, else its local ones.
        public void SetParent(Transform new_parent, bool world_position_stays) {
            if (ReferenceEquals(new_parent, parent_ref)) return;
            Vector3 world_position = position;
            Quaternion world_rotation = rotation;
            Vector3 world_scale = lossyScale;
            bool was = gameObject.activeInHierarchy;
            bool in_scene = root.gameObject.in_scene;
            if (ReferenceEquals(parent_ref, null)) Engine.roots.Remove(gameObject);
            else parent_ref.children.Remove(this);
            parent_ref = new_parent;
            if (ReferenceEquals(new_parent, null)) {
                gameObject.in_scene = in_scene;
                Engine.roots.Add(gameObject);
            } else {
                new_parent.children.Add(this);
            }
            if (world_position_stays) {
                position = world_position;
                rotation = world_rotation;
                local_scale = ReferenceEquals(new_parent, null) ? world_scale : unscale(world_scale, new_parent.lossyScale, local_scale);
            }
            Engine.activity_changed(gameObject, was);
        }

        public void LookAt(Vector3 target) {
            LookAt(target, new Vector3(0f, 1f, 0f));
        }

        // Turns forward towards target, with up as near world_up as it can be.
        public void LookAt(Vector3 target, Vector3 world_up) {
            Vector3 f = (target - position).normalized;
            if (f.magnitude == 0f) return;
            Vector3 r = Vector3.Cross(world_up, f).normalized;
            if (r.magnitude == 0f) r = Vector3.Cross(new Vector3(1f, 0f, 0f), f).normalized;
            Vector3 u = Vector3.Cross(f, r);
            float trace = r.x + u.y + f.z;
            Quaternion q;
            if (trace > 0f) {
                float s = (float)Math.Sqrt(trace + 1f) * 2f;
                q = new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, 0.25f * s);
            } else if (r.x > u.y && r.x > f.z) {
                float s = (float)Math.Sqrt(1f + r.x - u.y - f.z) * 2f;
                q = new Quaternion(0.25f * s, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
            } else if (u.y > f.z) {
                float s = (float)Math.Sqrt(1f + u.y - r.x - f.z) * 2f;
                q = new Quaternion((u.x + r.y) / s, 0.25f * s, (f.y + u.z) / s, (f.x - r.z) / s);
            } else {
                float s = (float)Math.Sqrt(1f + f.z - r.x - u.y) * 2f;
                q = new Quaternion((f.x + r.z) / s, (f.y + u.z) / s, 0.25f * s, (r.y - u.x) / s);
            }
            rotation = q;
        }

        public int GetSiblingIndex() {
            return ReferenceEquals(parent_ref, null) ? Engine.roots.IndexOf(gameObject) : parent_ref.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index) {
            if (ReferenceEquals(parent_ref, null)) {
                Engine.roots.Remove(gameObject);
                Engine.roots.Insert(Math.Min(index, Engine.roots.Count), gameObject);
            } else {
                parent_ref.children.Remove(this);
                parent_ref.children.Insert(Math.Min(index, parent_ref.children.Count), this);
            }
        }

        public void SetAsFirstSibling() {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling() {
            SetSiblingIndex(int.MaxValue);
        }

        static Vector3 scale(Vector3 a, Vector3 b) {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        // a divided by b, axis by axis; an axis of b that is zero keeps the value of keep.
        static Vector3 unscale(Vector3 a, Vector3 b, Vector3 keep) {
            return new Vector3(b.x != 0f ? a.x / b.x : keep.x, b.y != 0f ? a.y / b.y : keep.y, b.z != 0f ? a.z / b.z : keep.z);
        }
    }
}

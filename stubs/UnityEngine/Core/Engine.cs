// Stand-in for the Unity player loop: the scene's root objects, the frame loop that sends the MonoBehaviour
// messages, deferred destruction, Instantiate's copy of a hierarchy, scene loading and the blank scene content.
// The player and the tests drive it through the public members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine {
    public static class Engine {
        public static float frame_time = 0.05f;
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();   // scene name -> builds it (calls Place)
        public static List<Type> shared_types = new List<Type>();                             // scene-wide types: one instance serves every field
        public static List<Type> item_types = new List<Type>();                               // the scene table's own items: a field of such a type stays null
        public static Dictionary<string, Type[]> prefabs = new Dictionary<string, Type[]>();  // Resources path -> the components of that prefab
        public static Dictionary<string, Action<GameObject>> prefab_parts = new Dictionary<string, Action<GameObject>>();  // Resources path -> the prefab's own children and references, set before the blank fill
        public static Dictionary<string, Type> assets = new Dictionary<string, Type>();       // Resources path -> the asset type an untyped Load answers (default: a prefab)
        public static bool quit_requested;                                                    // set by Application.Quit

        internal class Invocation {
            public MonoBehaviour target;
            public string method;
            public float due;
        }

        internal static List<GameObject> roots = new List<GameObject>();
        internal static List<Invocation> invokes = new List<Invocation>();
        internal static string scene_name = "";
        internal static string next_scene;
        static List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static List<GameObject> unwoken = new List<GameObject>();
        static int placing;
        static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags all_instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly FieldInfo[] engine_fields = {
            typeof(Behaviour).GetField("awoken", all_instance), typeof(Behaviour).GetField("on", all_instance),
            typeof(Behaviour).GetField("started", all_instance), typeof(Transform).GetField("parent_ref", all_instance),
            typeof(Transform).GetField("children", all_instance)
        };

        public static T Place<T>(string name = null) where T : Component {
            return (T)Place(typeof(T), name);
        }

        // A root GameObject carrying a component of type, its fields blank-filled; it wakes once the placing is over.
        public static Component Place(Type type, string name = null) {
            placing++;
            GameObject go = new GameObject(name ?? type.Name, typeof(RectTransform));
            go.in_scene = true;
            roots.Add(go);
            unwoken.Add(go);
            Component c = go.add(type);
            fill(c, new List<Type> { type });
            placing--;
            if (placing == 0) wake_placed();
            return c;
        }

        // Another component on an object of the scene, blank-filled like the first; it wakes with its object.
        public static T Add<T>(GameObject go) where T : Component {
            T c = (T)go.add(typeof(T));
            fill(c, new List<Type> { typeof(T) });
            if (placing == 0 && go.activeInHierarchy) wake(go);
            return c;
        }

        // One frame: a pending scene load, then Start, FixedUpdate, Update, Invoke calls, LateUpdate, and the destruction due.
        public static void Frame() {
            if (next_scene != null) load_scene();
            Time.deltaTime = frame_time * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += frame_time;
            List<Behaviour> live = new List<Behaviour>();
            foreach (GameObject root in roots.ToArray()) {
                if (root.in_scene) collect_on(root, live);
            }
            foreach (Behaviour b in live) {
                if (b.on && !b.started) {
                    b.started = true;
                    send(b, "Start");
                }
            }
            foreach (Behaviour b in live) {
                if (b.on && b.started) send(b, "FixedUpdate");
            }
            foreach (Behaviour b in live) {
                if (b.on && b.started) send(b, "Update");
            }
            foreach (Invocation i in invokes.ToArray()) {
                if (i.due <= Time.time && invokes.Remove(i)) send(i.target, i.method);
            }
            foreach (Behaviour b in live) {
                if (b.on && b.started) send(b, "LateUpdate");
            }
            for (int i = doomed.FindIndex(d => d.Value <= Time.time); i >= 0; i = doomed.FindIndex(d => d.Value <= Time.time)) {
                Object obj = doomed[i].Key;
                doomed.RemoveAt(i);
                destroy_now(obj);
            }
            Input.end_frame();
        }

        // Frames until that much unscaled time has passed.
        public static void Run(float seconds) {
            int frames = (int)Math.Ceiling(seconds / frame_time - 0.0001f);
            for (int i = 0; i < frames; i++) Frame();
        }

        // OnApplicationQuit to every object, then everything is destroyed, as when the player closes.
        public static void Quit() {
            foreach (GameObject root in roots.ToArray()) {
                foreach (Behaviour b in root.GetComponentsInChildren<Behaviour>(true)) {
                    if (b.awoken) send(b, "OnApplicationQuit");
                }
            }
            foreach (GameObject root in roots.ToArray()) destroy_now(root);
        }

        static void load_scene() {
            string name = next_scene;
            next_scene = null;
            foreach (GameObject root in roots.ToArray()) {
                if (!root.kept) destroy_now(root);
            }
            scene_name = name;
            placing++;
            scenes[name]();
            placing--;
            if (placing == 0) wake_placed();
        }

        static void wake_placed() {
            List<GameObject> list = new List<GameObject>(unwoken);
            unwoken.Clear();
            foreach (GameObject go in list) go.in_scene = true;
            foreach (GameObject go in list) {
                if (!go.destroyed) wake(go);
            }
        }

        static void collect_on(GameObject go, List<Behaviour> live) {
            if (!go.active_self) return;
            foreach (Component c in go.components) {
                if (c is Behaviour b && b.on) live.Add(b);
            }
            foreach (Transform child in go.transform.children) collect_on(child.gameObject, live);
        }

        // Sends message to b if its type has a parameterless method of that name; an exception is logged, as Unity does.
        static void send(Behaviour b, string message) {
            MethodInfo m = method(b.GetType(), message);
            if (m == null) return;
            try {
                m.Invoke(b, null);
            } catch (TargetInvocationException e) {
                log(e.InnerException);
            }
        }

        // Host: calls action, as the input calls a handler; an exception is logged as the frame loop logs one.
        public static void Call(Action action) {
            try {
                action();
            } catch (Exception e) {
                log(e);
            }
        }

        static void log(Exception e) {
            Debug.log(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace);
        }

        static MethodInfo method(Type type, string name) {
            MethodInfo m;
            if (methods.TryGetValue((type, name), out m)) return m;
            for (Type t = type; m == null && t != null; t = t.BaseType) {
                m = t.GetMethod(name, all_instance, null, Type.EmptyTypes, null);
            }
            methods[(type, name)] = m;
            return m;
        }

        // Awake (once) and OnEnable to the behaviours of go and its children, as they become active.
        static void wake(GameObject go) {
            foreach (Component c in go.components.ToArray()) {
                if (!go.activeInHierarchy) return;
                if (!(c is Behaviour b) || b.destroyed) continue;
                if (!b.awoken) {
                    b.awoken = true;
                    send(b, "Awake");
                }
                if (b.enabled && !b.on && !b.destroyed && go.activeInHierarchy) {
                    b.on = true;
                    send(b, "OnEnable");
                }
            }
            foreach (Transform child in go.transform.children.ToArray()) {
                if (child.gameObject.activeInHierarchy) wake(child.gameObject);
            }
        }

        // OnDisable to the enabled behaviours of go and its children, as they become inactive.
        static void sleep(GameObject go) {
            foreach (Component c in go.components.ToArray()) {
                if (c is Behaviour b && b.on) {
                    b.on = false;
                    send(b, "OnDisable");
                }
            }
            foreach (Transform child in go.transform.children.ToArray()) sleep(child.gameObject);
        }

        internal static void activity_changed(GameObject go, bool was_active) {
            bool now = go.activeInHierarchy;
            if (now && !was_active) wake(go);
            else if (was_active && !now) sleep(go);
        }

        internal static void enabled_changed(Behaviour b) {
            if (!b.gameObject.activeInHierarchy) return;
            if (b.enabled && !b.on) {
                b.on = true;
                send(b, "OnEnable");
            } else if (!b.enabled && b.on) {
                b.on = false;
                send(b, "OnDisable");
            }
        }

        internal static void destroy_later(Object obj, float delay) {
            if (obj == null) return;
            doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void destroy_now(Object obj) {
            if (obj.destroyed) return;
            if (obj is GameObject go) {
                sleep(go);
                Transform parent = go.transform.parent_ref;
                if (ReferenceEquals(parent, null)) roots.Remove(go);
                else parent.children.Remove(go.transform);
                bury(go);
            } else if (obj is Component c) {
                if (c is Behaviour b) {
                    if (b.on) {
                        b.on = false;
                        send(b, "OnDisable");
                    }
                    if (b.awoken) send(b, "OnDestroy");
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                invokes.RemoveAll(i => ReferenceEquals(i.target, c));
            } else {
                obj.destroyed = true;
            }
        }

        // OnDestroy to the woken behaviours of go and its children; all of them now equal null.
        static void bury(GameObject go) {
            foreach (Component c in go.components.ToArray()) {
                if (c is Behaviour b && b.awoken) send(b, "OnDestroy");
                c.destroyed = true;
            }
            invokes.RemoveAll(i => ReferenceEquals(i.target.game_object, go));
            foreach (Transform child in go.transform.children.ToArray()) bury(child.gameObject);
            go.destroyed = true;
        }

        // Instantiate: a copy of a GameObject's whole hierarchy (or of the one a component is on), placed at the
        // scene root where the original is, and woken if active; an asset is copied field by field.
        internal static Object copy(Object original) {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject source = original as GameObject;
            if (ReferenceEquals(source, null) && original is Component comp) source = comp.gameObject;
            if (ReferenceEquals(source, null)) {
                Object asset = (Object)Activator.CreateInstance(original.GetType());
                copy_fields(original, asset, map);
                asset.name = original.name + "(Clone)";
                return asset;
            }
            GameObject clone = clone_tree(source, null, map);
            foreach (KeyValuePair<Object, Object> pair in map) {
                if (pair.Key is Component) copy_fields(pair.Key, pair.Value, map);
            }
            clone.name = source.name + "(Clone)";
            clone.transform.localPosition = source.transform.position;
            clone.transform.localRotation = source.transform.rotation;
            clone.in_scene = true;
            roots.Add(clone);
            wake(clone);
            return map[original];
        }

        static GameObject clone_tree(GameObject source, Transform parent, Dictionary<Object, Object> map) {
            GameObject go = new GameObject(source.name, source.transform.GetType());
            go.tag = source.tag;
            go.layer = source.layer;
            go.active_self = source.active_self;
            map[source] = go;
            map[source.transform] = go.transform;
            for (int i = 1; i < source.components.Count; i++) {
                map[source.components[i]] = go.add(source.components[i].GetType());
            }
            if (!ReferenceEquals(parent, null)) {
                go.transform.parent_ref = parent;
                parent.children.Add(go.transform);
            }
            foreach (Transform child in source.transform.children) clone_tree(child.gameObject, go.transform, map);
            return go;
        }

        // Copies the fields below Component: every field of a stand-in type, the serialized fields of a game type.
        static void copy_fields(Object from, Object to, Dictionary<Object, Object> map) {
            for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Object); t = t.BaseType) {
                bool stand_in = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(all_instance)) {
                    if (Array.IndexOf(engine_fields, f) >= 0 || (!stand_in && !serialized(f))) continue;
                    f.SetValue(to, remap(f.GetValue(from), map));
                }
            }
        }

        // Unity keeps a public field that is not [NonSerialized] or readonly, when its type is one it can store.
        static bool serialized(FieldInfo f) {
            if (!f.IsPublic || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly) return false;
            Type t = f.FieldType;
            if (t.IsArray) t = t.GetElementType();
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) t = t.GetGenericArguments()[0];
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || typeof(UnityEventBase).IsAssignableFrom(t) || t.IsDefined(typeof(SerializableAttribute), false);
        }

        // A reference into the copied hierarchy points at the copy; lists and arrays are new, their items remapped;
        // an event is new, with the persistent calls on the copies and no runtime listeners; an item of a serializable
        // class of the stand-in (an EventTrigger's entry) is new, its fields remapped.
        static object remap(object value, Dictionary<Object, Object> map) {
            if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            if (value is UnityEventBase e) return e.copy(target => remap(target, map));
            if (value is Array array && array.Rank == 1) {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>)) {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in (IList)value) copy.Add(remap(item, map));
                return copy;
            }
            if (value != null && value.GetType().IsClass && value.GetType().Assembly == typeof(Object).Assembly
                && value.GetType().IsDefined(typeof(SerializableAttribute), false)) {
                object copy = Activator.CreateInstance(value.GetType());
                foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
                    f.SetValue(copy, remap(f.GetValue(value), map));
                }
                return copy;
            }
            return value;
        }

        // Gives each serialized field of c that can hold a UnityEngine.Object and is null a blank placeholder.
        internal static void fill(Component c, List<Type> path) {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType) {
                foreach (FieldInfo f in t.GetFields(all_instance)) {
                    if (!f.IsPublic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !typeof(Object).IsAssignableFrom(f.FieldType)) continue;
                    if (f.FieldType.IsAbstract || !ReferenceEquals(f.GetValue(c), null)) continue;
                    Object value = blank(f.FieldType, f.Name, c.gameObject, path);
                    if (!ReferenceEquals(value, null)) f.SetValue(c, value);
                }
            }
        }

        static Object blank(Type type, string name, GameObject owner, List<Type> path) {
            if (type == typeof(GameObject)) return child(owner, name);
            if (typeof(Transform).IsAssignableFrom(type)) return child(owner, name).transform;
            if (!typeof(Component).IsAssignableFrom(type)) {
                Object asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                return asset;
            }
            if (item_types.Exists(s => s.IsAssignableFrom(type))) return null;
            if (shared_types.Exists(s => s.IsAssignableFrom(type))) {
                foreach (GameObject root in roots) {
                    Component[] found = root.GetComponentsInChildren(type, true);
                    if (found.Length > 0) return found[0];
                }
                return Place(type, name);
            }
            if (path.Contains(type)) return null;
            Component c = child(owner, name).add(type);
            path.Add(type);
            fill(c, path);
            path.RemoveAt(path.Count - 1);
            return c;
        }

        static GameObject child(GameObject owner, string name) {
            GameObject go = new GameObject(name, typeof(RectTransform));
            go.transform.parent_ref = owner.transform;
            owner.transform.children.Add(go.transform);
            return go;
        }

        // A blank prefab for Resources: a template outside the scene, carrying the components prefabs names for path
        // and the parts that prefab_parts gives it.
        internal static GameObject template(string path) {
            GameObject go = new GameObject(path.Substring(path.LastIndexOf('/') + 1), typeof(RectTransform));
            Type[] types;
            if (prefabs.TryGetValue(path, out types)) {
                foreach (Type type in types) go.add(type);
                Action<GameObject> parts;
                if (prefab_parts.TryGetValue(path, out parts)) parts(go);
                for (int i = 1; i <= types.Length; i++) fill(go.components[i], new List<Type> { types[i - 1] });
            }
            return go;
        }
    }
}

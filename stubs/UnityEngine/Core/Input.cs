// Stand-in for UnityEngine.Input: answers from what the player was told: the mouse position, the object
// the pointer is on (and the point of it), the keys and mouse buttons pressed this frame, and the mouse wheel's
// turn this frame (the axis "Mouse ScrollWheel").
using System.Collections.Generic;

namespace UnityEngine {
    public static class Input {
        public static Vector3 mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);   // at rest mid-screen
        public static GameObject pointer;   // the object the pointer is on (host)
        public static Vector3 pointer_offset;   // the point of it that the pointer is on, from its position (host)
        static HashSet<KeyCode> keys_pressed = new HashSet<KeyCode>();
        static HashSet<int> buttons_down = new HashSet<int>();
        static float scroll_wheel;

        public static bool GetKeyDown(KeyCode key) {
            return keys_pressed.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key) {
            return keys_pressed.Contains(key);
        }

        public static bool GetMouseButtonDown(int button) {
            return buttons_down.Contains(button);
        }

        public static float GetAxis(string axisName) {
            return axisName == "Mouse ScrollWheel" ? scroll_wheel : 0f;
        }

        // Host: the key goes down and up during the next frame.
        public static void press(KeyCode key) {
            keys_pressed.Add(key);
        }

        // Host: the pointer moves onto a point of target, offset from its position.
        public static void point(GameObject target, Vector3 offset) {
            pointer = target;
            pointer_offset = offset;
        }

        // Host: the pointer moves onto a point of target and the mouse button goes down during the next frame.
        public static void click(GameObject target, Vector3 offset, int button = 0) {
            point(target, offset);
            buttons_down.Add(button);
        }

        // Host: the mouse wheel turns by value during the next frame.
        public static void scroll(float value) {
            scroll_wheel = value;
        }

        internal static void end_frame() {
            keys_pressed.Clear();
            buttons_down.Clear();
            scroll_wheel = 0f;
        }
    }
}

// Stand-in for the game engine (UnityEngine): shader keywords and globals (kept in tables), the
// camera, animations, textures and the mouse. Nothing is drawn; the host sets the mouse.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Shader
    {
        public static readonly HashSet<string> EnabledKeywords = new HashSet<string>();
        public static readonly Dictionary<string, Color> GlobalColors = new Dictionary<string, Color>();
        public static readonly Dictionary<string, float> GlobalFloats = new Dictionary<string, float>();

        public static void EnableKeyword(string keyword) { EnabledKeywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { EnabledKeywords.Remove(keyword); }
        public static void SetGlobalColor(string name, Color value) { GlobalColors[name] = value; }
        public static void SetGlobalFloat(string name, float value) { GlobalFloats[name] = value; }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;

        /// <summary>The first enabled camera on an active object of the scene.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject root in GameObject.s_Roots.ToArray())
                {
                    Camera cam = Find(root);
                    if (cam != null) return cam;
                }
                return null;
            }
        }

        static Camera Find(GameObject go)
        {
            if (!go.activeInHierarchy) return null;
            Camera cam = go.GetComponent<Camera>();
            if (cam != null && cam.enabled) return cam;
            for (int i = 0; i < go.transform.childCount; i++)
            {
                cam = Find(go.transform.GetChild(i).gameObject);
                if (cam != null) return cam;
            }
            return null;
        }
    }

    /// <summary>Plays a model's animation clips by name; keeps the clip last played.</summary>
    public class Animation : Behaviour
    {
        public string playing { get; private set; }
        public bool Play(string animation) { playing = animation; return true; }
    }

    public class Texture : Object { }

    public static class Input
    {
        /// <summary>The mouse (or first touch) position; the host sets it.</summary>
        public static Vector3 mousePosition { get; set; }
        /// <summary>Whether the left button (or a finger) is down; the host sets it.</summary>
        public static bool mouseDown { get; set; }
        public static bool GetMouseButton(int button) { return button == 0 && mouseDown; }
    }
}

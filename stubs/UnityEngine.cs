// Stands in for the Unity engine, which cannot be had here: only the members the game calls, doing their plain work.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static Object Instantiate(Object original)
        {
            // Gives an empty GameObject named with (Clone); Unity copies the original's components
            // and children.
            return new GameObject(original.name + "(Clone)");
        }
    }

    public class GameObject : Object
    {
        public static List<GameObject> scene = new List<GameObject>();
        public int layer;
        public Transform transform;
        public Animation animation = new Animation();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { name = name, gameObject = this };
            scene.Add(this);
        }

        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Animation animation { get { return gameObject.animation; } }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Animation
    {
        public string clip, lastPlayed;
        private float end;
        public bool isPlaying { get { return Time.time < end; } }

        public void Play() { Play(clip); }

        public void Play(string name)
        {
            lastPlayed = name;
            // Every clip counts as playing for exactly one second, and CrossFade below plays at
            // once; Unity uses each clip's length and blends over the fade.
            end = Time.time + 1;
        }

        public void CrossFade(string name) { Play(name); }
    }

    public class Animator
    {
        public Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public AnimatorStateInfo state;

        public void SetBool(string name, bool value) { bools[name] = value; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return state; }
    }

    public struct AnimatorStateInfo
    {
        public string name;
        public float length;

        public bool IsName(string name) { return this.name == name; }
    }

    public class AudioClip : Object { }

    public class AudioSource
    {
        public AudioClip clip;
        public bool loop, isPlaying;

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }

    public class TextMesh
    {
        public string text;
    }

    public struct Vector3
    {
        public float x, y, z;

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (float)System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
        }
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public class Camera
    {
        public static Camera main = new Camera();

        // Orthographic, one unit a pixel.
        public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = position }; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
        {
            hit = new RaycastHit();
            foreach (GameObject o in GameObject.scene)
            {
                // Direction and maxDistance are ignored: the first scene object in the mask within
                // 50 units of the ray origin is hit; Unity tests colliders along the ray.
                if ((layerMask & 1 << o.layer) != 0 && Vector3.Distance(o.transform.position, ray.origin) <= 50)
                {
                    hit.transform = o.transform;
                    return true;
                }
            }
            return false;
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool buttonDown, buttonUp;

        public static bool GetMouseButtonDown(int button) { return buttonDown; }

        public static bool GetMouseButtonUp(int button) { return buttonUp; }
    }

    public static class Time
    {
        public static float deltaTime, time;
    }

    public static class Random
    {
        private static System.Random random = new System.Random();

        public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }
}

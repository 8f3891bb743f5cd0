// A plain stand-in for the Unity engine, so that the game's scripts build and run outside it.
// It draws nothing: only the members that the scripts call, kept as plain fields.
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        // Every object made so far, for Find.
        private static List<GameObject> all = new List<GameObject>();

        public string name;
        public Transform transform = new Transform();
        public bool isStatic;
        private List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public static GameObject Find(string name)
        {
            return all.Find(go => go.name == name);
        }

        /// <summary>
        /// As the engine does, runs the added script's Awake at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        // White, as in the engine: the sprite shows untinted.
        public Color32 color = new Color32(255, 255, 255, 255);
    }

    public class Sprite
    {
        public Texture2D texture;

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture };
        }
    }

    public class Texture2D
    {
        public int width, height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Takes width and height from a PNG's IHDR chunk; the pixels are not kept.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24 || Encoding.ASCII.GetString(data, 12, 4) != "IHDR")
            {
                return false;
            }
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public class BoxCollider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }
}

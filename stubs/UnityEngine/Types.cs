// Stand-in for the Unity engine (not Unity's code): the value types, statics, audio, animator,
// texture and Android bridge that the game's scripts call. Nothing is drawn or played: sounds,
// music, URLs, Android calls, logs and quit are printed through Engine.Print.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            // t is not clamped here, unlike Unity's Vector3.Lerp, which clamps t to 0..1 (a t of 2
            // overshoots to twice the distance here).
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString()
        {
            // Each value uses the default float format, unlike Unity, which prints a fixed number
            // of decimals.
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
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

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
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

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            // The same seed gives a different sequence than Unity's own generator.
            generator = new System.Random(seed);
        }

        /// <summary>An int from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Print("log: " + message);
        }
    }

    public static class Screen
    {
        public static int width
        {
            // The size is fixed here, unlike Unity, which reports the real screen.
            get { return 720; }
        }

        public static int height
        {
            get { return 1280; }
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        /// <summary>True during the one frame in which the host delivered the key.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.keys.Contains(key);
        }
    }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.CurrentDirectory, "save");

        /// <summary>A folder that exists; the host may point it elsewhere.</summary>
        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            // Unity's persistentDataPath is read-only and platform-given; this stub lets the host
            // set it.
            set { dataPath = value; }
        }

        /// <summary>Ends the program when the current frame is done.</summary>
        public static void Quit()
        {
            Engine.QuitRequested = true;
            Engine.Print("quit");
        }

        public static void OpenURL(string url)
        {
            Engine.Print("url: " + url);
        }
    }

    /// <summary>Strings kept in one file under persistentDataPath, read at first use and written on Save.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string readFrom;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || readFrom != FilePath)
                {
                    readFrom = FilePath;
                    values = File.Exists(readFrom)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(readFrom))
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : string.Empty;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }

        /// <summary>
        /// Values reach the file only through Save here, unlike Unity, which also writes
        /// PlayerPrefs when the application quits.
        /// </summary>
        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void PlayOneShot(AudioClip sound)
        {
            Engine.Print("sound: " + sound.name);
        }

        public void Play()
        {
            Engine.Print("music: " + clip.name);
        }
    }

    /// <summary>Holds the bools the scripts set; plays nothing. A clip's event is what the host registers with AddEvent.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, (float time, string message)> events = new Dictionary<string, (float, string)>();

        /// <summary>Host side: when the bool turns true, the message goes to the object's scripts after time seconds.</summary>
        public void AddEvent(string boolName, float time, string message)
        {
            events[boolName] = (time, message);
        }

        public void SetBool(string name, bool value)
        {
            bools.TryGetValue(name, out bool was);
            bools[name] = value;
            if (value && !was && events.TryGetValue(name, out var clipEvent))
            {
                foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>())
                {
                    Engine.Schedule(script, clipEvent.message, clipEvent.time);
                }
            }
        }
    }

    public enum TextureFormat
    {
        RGB24
    }

    /// <summary>There is no renderer: ReadPixels reads blank pixels, EncodeToPNG writes them as a real PNG.</summary>
    public class Texture2D : Object
    {
        readonly int width, height;

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new MemoryStream();
            WriteInt(header, width);
            WriteInt(header, height);
            header.Write(new byte[] { 8, 2, 0, 0, 0 });
            WriteChunk(png, "IHDR", header.ToArray());
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Fastest))
            {
                zlib.Write(new byte[height * (1 + width * 3)]);
            }
            WriteChunk(png, "IDAT", pixels.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteInt(Stream s, long value)
        {
            s.Write(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            WriteInt(s, data.Length);
            s.Write(typed);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typed)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            WriteInt(s, ~crc);
        }
    }

    /// <summary>A Java object on the Android side; here a description that calls are printed with.</summary>
    public class AndroidJavaObject
    {
        protected string description;

        public AndroidJavaObject(string className, params object[] args)
        {
            description = "new " + className + "(" + string.Join(", ", args) + ")";
        }

        public void Call(string methodName, params object[] args)
        {
            Engine.Print("android: " + description + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public override string ToString()
        {
            return description;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
            description = className;
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            return (T)(AndroidJavaObject)new AndroidJavaClass(description + "." + fieldName);
        }

        public T CallStatic<T>(string methodName, params object[] args) where T : AndroidJavaObject
        {
            Engine.Print("android: " + description + "." + methodName + "(" + string.Join(", ", args) + ")");
            return (T)(AndroidJavaObject)new AndroidJavaClass(description + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }
}

// A stand-in for the Unity engine, with only the members the scripts call. It draws and loads
// nothing: each GUI call and each level load writes one line to the console instead.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
        // Calls the script's method of that name, private ones too, as the engine calls Start, Update and OnGUI.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Texture2D : Object { }

    public class GUIStyleState
    {
        public Texture2D background;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public override string ToString() => $"({x}, {y}, {width}, {height})";
    }

    // Set by the engine's side: the example or the tests.
    public static class Screen
    {
        public static int width, height;
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    public static class GUI
    {
        public static void BeginGroup(Rect position, GUIStyle style)
        {
            GUIUtility.groupOrigin = new Vector2(position.x, position.y);
            Draw("BeginGroup", position, style.normal.background);
        }

        public static void EndGroup()
        {
            GUIUtility.groupOrigin = new Vector2();
            Console.WriteLine("EndGroup");
        }

        public static void DrawTexture(Rect position, Texture2D image) => Draw("DrawTexture", position, image);

        public static void Label(Rect position, string text) => Console.WriteLine($"Label {position} {text}");

        // The stand-in has no input events, so no button is ever clicked.
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw("Button", position, style.normal.background);
            return false;
        }

        static void Draw(string call, Rect position, Texture2D image) => Console.WriteLine($"{call} {position} {image?.name}");
    }

    public static class GUIUtility
    {
        internal static Vector2 groupOrigin;

        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => Console.WriteLine($"RotateAroundPivot {angle} {pivotPoint}");

        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) => new Vector2(screenPoint.x - groupOrigin.x, screenPoint.y - groupOrigin.y);
    }

    public static class Application
    {
        public static void LoadLevel(string name) => Console.WriteLine($"LoadLevel {name}");
    }

    public static class Resources
    {
        // Looks for Resources/<path>.png beside the running program; null where there is none.
        public static Object Load(string path)
        {
            bool found = File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"));
            return found ? new Texture2D { name = Path.GetFileName(path) } : null;
        }
    }
}

// Stand-in for Unity: only what select.cs and Example.cs call.
global using Mathf = System.MathF;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class MonoBehaviour {
	public Camera camera;
	/// <summary>
	/// Finds only non-public instance methods and throws when none matches, whereas Unity's
	/// SendMessage also reaches public methods and only logs an error.
	/// </summary>
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, Instance | NonPublic).Invoke(this, null);
}
public class Transform { public Vector3 position; public Renderer renderer = new(); }
public class Renderer { public Material material = new(); }
public class Material { public Color color; }
/// <summary>
/// An enum of three names here, whereas Unity's Color is a struct of four float channels.
/// </summary>
public enum Color { clear, red, green }
/// <summary>
/// Returns the point unchanged, unlike Unity, which projects a world point into screen pixels.
/// </summary>
public class Camera { public Vector3 WorldToScreenPoint(Vector3 position) => position; }
public record struct Vector3(float x, float y, float z = 0);
public record struct Rect(float x, float y, float width, float height) {
	public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}
public static class Input {
	public static bool buttonDown, buttonUp;
	public static Vector3 mousePosition;
	/// <summary>
	/// Both ignore the button and return the flags as set, whereas Unity reports a change only in
	/// the frame it happens.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => buttonDown;
	public static bool GetMouseButtonUp(int button) => buttonUp;
}
public static class Screen { public static int height = 600; }
public static class GUI {
	public static GUISkin skin = new();
	/// <summary>
	/// Prints the rectangle instead of drawing anything.
	/// </summary>
	public static void Box(Rect position, GUIContent content) => System.Console.WriteLine(position);
}
public class GUISkin { public GUIStyle box = new(); }
public class GUIStyle { public GUIStyleState normal = new(); public RectOffset border; }
public class GUIStyleState { public Texture2D background; }
public record RectOffset(int left, int right, int top, int bottom);
public class GUIContent { public static GUIContent none = new(); }
public class Texture2D { public void Apply() { } }

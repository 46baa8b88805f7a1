// A plain stand-in for the Unity engine: only the members that MenuController calls.
namespace UnityEngine;

public class MonoBehaviour
{
	public Transform transform = new();
	public List<object> components = new();	// filled by the host
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Transform { public Vector3 position; }
public record struct Vector3(float x, float y, float z);
public record struct Rect(float x, float y, float width, float height);
public enum TextAnchor { MiddleCenter }

public class Animator
{
	public List<string> triggers = new();	// names set, in order, for the host to read
	public void SetTrigger(string name) => triggers.Add(name);
}

public static class Time { public static float deltaTime; }
public static class Screen { public const int width = 1920, height = 1080; }
public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1); }

public static class Application
{
	public static string loadedLevelName;
	public static void LoadLevel(string name) => loadedLevelName = name;
}

public class GUIStyle { public int fontSize; public TextAnchor alignment; }
public class GUISkin { public GUIStyle label = new(), box = new(), button = new(); }

public static class GUI
{
	public static GUISkin skin = new();
	public static string click;	// the button text clicked this frame, set by the host
	public static void Box(Rect position, string text) => Console.Write($"[{text}] ");
	public static bool Button(Rect position, string text) { Box(position, text); return text == click; }
	public static void BeginGroup(Rect position) { }
	public static void EndGroup() { }
}

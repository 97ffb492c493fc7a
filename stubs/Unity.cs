// Stand-in for the Unity editor: just what src/ calls.
using System.Reflection;
namespace UnityEngine
{
	public static class Application { public static string dataPath => "Assets"; }
	public class WWW
	{
		public byte[] bytes = { }; public string error;
		public WWW(string url) { try { bytes = new System.Net.Http.HttpClient().GetByteArrayAsync(url).Result; } catch (System.Exception e) { error = e.Message; } }
		public string text => System.Text.Encoding.UTF8.GetString(bytes);
		public bool isDone => true;
	}
}
namespace UnityEditor
{
	public class EditorWindow
	{
		public EditorWindow() => GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		public static T GetWindow<T>() where T : EditorWindow, new() => new T();
		public void Close() { }
	}
	public static class EditorUtility { public static bool DisplayDialog(string title, string message, string ok) => true; }
	public class MenuItem(string itemName) : System.Attribute;
}
namespace Unity.EditorCoroutines.Editor
{
	/// <summary>
	/// Runs the whole coroutine at once and ignores what it yields, unlike Unity, which steps it
	/// across editor updates.
	/// </summary>
	public static class EditorCoroutineUtility { public static void StartCoroutineOwnerless(System.Collections.IEnumerator routine) { while (routine.MoveNext()) { } } }
}

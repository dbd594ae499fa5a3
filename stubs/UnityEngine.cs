// Stand-in for Unity's web player and the page around it, not Unity: GUI draws to the console,
// and the page answers each ExternalEval with one line read from standard input.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Rect {
		public Rect(float x, float y, float width, float height) { }
	}

	public class MonoBehaviour { }

	public static class GUI {
		internal static bool clicked;

		public static string TextArea(Rect position, string text) {
			Console.WriteLine(text);
			return text;
		}

		public static bool Button(Rect position, string text) {
			return clicked;
		}
	}

	public static class Application {
		static readonly Dictionary<string, MonoBehaviour> scene = new Dictionary<string, MonoBehaviour>();

		public static void ExternalEval(string script) {
			SendMessage("Main Camera", "OnGetParam", Console.ReadLine());
		}

		static void SendMessage(string objectName, string methodName, params object[] args) {
			MonoBehaviour target = scene[objectName];
			target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
		}

		// Plays the player: one frame with Send clicked, then one more that draws the reply.
		static void Main() {
			scene["Main Camera"] = new TestVK();
			GUI.clicked = true;
			SendMessage("Main Camera", "OnGUI");
			GUI.clicked = false;
			SendMessage("Main Camera", "OnGUI");
		}
	}
}

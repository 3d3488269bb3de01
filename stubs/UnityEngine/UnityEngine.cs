// A stand-in of the Unity engine for running the project's code outside Unity:
// only the members that src/ calls, each as plain as it can be.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;
		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Color32 {
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
		public static implicit operator Color(Color32 c) {
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter }

	public enum RuntimePlatform { LinuxPlayer, OSXPlayer, IPhonePlayer, Android }

	public class Texture {
	}

	public class Texture2D : Texture {
		private Color[] pixels;
		public Texture2D(int width, int height) {
			pixels = new Color[width * height];
		}
		public void SetPixels(Color[] colors) {
			pixels = (Color[])colors.Clone();
		}
		public Color[] GetPixels() {
			return pixels;
		}
		public void Apply() {
		}
	}

	/// <summary>
	/// These are fixed, settable sizes here, unlike Unity, where Screen.width and Screen.height are
	/// read-only and report the actual display.
	/// </summary>
	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public int fontSize;
		public bool wordWrap;
		public bool richText;
	}

	public static class GUI {
		public delegate void WindowFunction(int id);
		// the text of the button that the player clicks
		public static string clicked;

		public static void Label(Rect position, string text, GUIStyle style) {
			Console.WriteLine(text);
		}

		public static bool Button(Rect position, string text) {
			Console.WriteLine("[" + text + "]");
			return text == clicked;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) {
			Console.WriteLine("window " + id);
			func(id);
			return clientRect;
		}
	}

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string dataPath = "/app/Game_Data";
		public static string persistentDataPath = "/home/player/.config/game/data";
		public static string loadedLevelName;

		/// <summary>
		/// This only records the name, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(string name) {
			loadedLevelName = name;
		}
	}

	public static class Random {
		private static readonly System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public class WWWForm {
		public readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) {
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int i) {
			AddField(fieldName, i.ToString());
		}
	}

	// posts the form when it is created; error is null on success
	public class WWW {
		private static readonly HttpClient client = new HttpClient();
		public string error;

		public WWW(string url, WWWForm form) {
			try {
				// This waits for the response, unlike Unity's WWW, which downloads in the
				// background and is awaited by yielding it.
				HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).Result;
				if (!response.IsSuccessStatusCode) {
					error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			} catch (Exception e) {
				error = e.GetBaseException().Message;
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Plays Unity's part for MainMenu on the stand-in engine: builds the menu's scene objects, runs
/// the frames, passes clicks, and tells what the screen shows.
/// </summary>
public class Host
{
	public readonly MainMenu menu = new MainMenu();

	/// <summary>
	/// The scene's GameObjects by name.
	/// </summary>
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	/// <summary>
	/// Each GameObject's state at the last report.
	/// </summary>
	private readonly Dictionary<string, bool> shown = new Dictionary<string, bool>();

	private readonly Dictionary<Material, string> shownMaterials = new Dictionary<Material, string>();

	public Host(string prefsFile)
	{
		PlayerPrefs.Load(prefsFile);
		AudioSource.played.Clear();
		Application.levelToLoad = null;
		Application.quitCalled = false;
		Time.time = 0;
		// Unity's loader fills the public fields from the scene; here each gets its own object,
		// named after its field.
		foreach (FieldInfo field in typeof(MainMenu).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(GameObject[]))
			{
				field.SetValue(menu, Enumerable.Range(0, 4).Select(i => new GameObject { name = $"{field.Name}[{i}]" }).ToArray());
			}
			else if (field.FieldType == typeof(GUIStyle))
			{
				field.SetValue(menu, new GUIStyle { name = field.Name });
			}
			else if (field.FieldType.IsSubclassOf(typeof(UnityEngine.Object)))
			{
				UnityEngine.Object value = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				value.name = field.Name;
				field.SetValue(menu, value);
			}
			foreach (GameObject gameObject in field.GetValue(menu) as GameObject[] ?? new[] { field.GetValue(menu) as GameObject })
			{
				if (gameObject != null)
				{
					objects[gameObject.name] = gameObject;
					shown[gameObject.name] = true;
				}
			}
		}
		shownMaterials[menu.Player] = Describe(menu.Player);
		shownMaterials[menu.PlayerCam] = Describe(menu.PlayerCam);
		menu.Awake();
		Time.deltaTime = 1f / Application.targetFrameRate;
		menu.StartCoroutine(menu.Start());
		Frame();
	}

	/// <summary>
	/// The buttons on screen: those of the last frame's repaint call.
	/// </summary>
	public List<(string label, string style, Rect rect)> buttons => GUI.buttons;

	public bool ended => Application.levelToLoad != null || Application.quitCalled;

	/// <summary>
	/// One frame: Update, the coroutines that are due, the click's own OnGUI call if there is a
	/// click, then OnGUI for layout and for repaint.
	/// </summary>
	public void Frame((float x, float y)? click = null)
	{
		menu.Update();
		menu.Step();
		if (click != null)
		{
			GUI.BeginEvent(click);
			menu.OnGUI();
		}
		for (int i = 0; i < 2; i++)
		{
			GUI.BeginEvent(null);
			menu.OnGUI();
		}
	}

	public void Wait(double seconds)
	{
		for (double frames = Math.Ceiling(seconds * Application.targetFrameRate - 1e-6); frames > 0 && !ended; frames--)
		{
			Frame();
		}
	}

	public void Click(float x, float y)
	{
		Frame((x, y));
	}

	/// <summary>
	/// What the screen shows now, and what changed since the last report.
	/// </summary>
	public string Report()
	{
		StringBuilder text = new StringBuilder($"time {Time.time:0.00} s, fade {GUI.overlayAlpha:0.00}\n");
		foreach ((string label, string style, Rect rect) in buttons)
		{
			text.Append($"  button {label} ({style}) at {rect.x:0},{rect.y:0} size {rect.width:0}x{rect.height:0}\n");
		}
		List<string> on = objects.Values.Where(o => o.activeSelf && !shown[o.name]).Select(o => o.name).ToList();
		List<string> off = objects.Values.Where(o => !o.activeSelf && shown[o.name]).Select(o => o.name).ToList();
		Line(text, "on", on);
		Line(text, "off", off);
		Line(text, "sounds", AudioSource.played.Select(p => p.Value > 1 ? $"{p.Key} x{p.Value}" : p.Key));
		Line(text, "prefs", PlayerPrefs.written.Select(w => $"{w.key}={w.value}"));
		foreach (Material material in shownMaterials.Keys.ToList())
		{
			if (Describe(material) != shownMaterials[material])
			{
				shownMaterials[material] = Describe(material);
				text.Append(shownMaterials[material] + "\n");
			}
		}
		if (Application.levelToLoad != null)
		{
			text.Append($"load {Application.levelToLoad}\n");
		}
		if (Application.quitCalled)
		{
			text.Append("quit\n");
		}
		foreach (GameObject gameObject in objects.Values)
		{
			shown[gameObject.name] = gameObject.activeSelf;
		}
		AudioSource.played.Clear();
		PlayerPrefs.written.Clear();
		return text.ToString().TrimEnd('\n');
	}

	private static void Line(StringBuilder text, string title, IEnumerable<string> items)
	{
		string joined = string.Join(" ", items);
		if (joined.Length > 0)
		{
			text.Append($"{title}: {joined}\n");
		}
	}

	private static string Describe(Material material)
	{
		Color c = material.color;
		return $"{material.name} colour {c.r:0.00},{c.g:0.00},{c.b:0.00},{c.a:0.00} _MainTex {material.GetTexture("_MainTex")?.name ?? "none"}";
	}
}

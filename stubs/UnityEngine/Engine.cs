// A stand-in of Unity's engine API for running MainMenu outside Unity: scene objects, sounds,
// coroutines and game time, with only the members that MainMenu and its example host call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class AudioSource : Object
	{
		/// <summary>
		/// How many times each source has played, by the source's name.
		/// </summary>
		public static readonly Dictionary<string, int> played = new Dictionary<string, int>();

		public void Play()
		{
			played[name] = played.GetValueOrDefault(name) + 1;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime;

		/// <summary>
		/// Game time in seconds, kept as a double so that frames add up to their waits exactly.
		/// </summary>
		public static double time;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExecuteInEditModeAttribute : Attribute
	{
	}

	public class MonoBehaviour : Object
	{
		private readonly List<(IEnumerator routine, double due)> routines = new List<(IEnumerator routine, double due)>();

		/// <summary>
		/// Runs the routine at once up to its first yield, as Unity does.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				float wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
				routines.Add((routine, Time.time + wait));
			}
		}

		/// <summary>
		/// The host's frame step: advances game time by Time.deltaTime and resumes the routines
		/// that are due.
		/// </summary>
		public void Step()
		{
			Time.time += Time.deltaTime;
			List<(IEnumerator routine, double due)> due = routines.FindAll(r => r.due <= Time.time);
			routines.RemoveAll(r => r.due <= Time.time);
			foreach ((IEnumerator routine, double _) in due)
			{
				StartCoroutine(routine);
			}
		}
	}
}

// Stand-ins for the Unity engine, Unity Ads, the analytics service and SmartQ.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class GameObject
	{
		private bool active = true;
		internal List<MonoBehaviour> components = new List<MonoBehaviour>();

		/// <summary>
		/// Unity's AddComponent takes no values, runs Awake only once the object is active and
		/// delays Start until before the first Update; this stub sets non-public fields from values
		/// in order and calls Awake, then OnEnable if the object is active, then Start, all at
		/// once.
		/// </summary>
		public T AddComponent<T>(params object[] values) where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
			for(int i = 0; i < values.Length; i++)
				fields[i].SetValue(component, values[i]);
			Call(component, "Awake");
			if(active)
				Call(component, "OnEnable");
			Call(component, "Start");
			return component;
		}

		public void SetActive(bool value)
		{
			bool enabling = value && !active;
			active = value;
			if(enabling)
				foreach(MonoBehaviour component in components)
					Call(component, "OnEnable");
		}

		private static void Call(MonoBehaviour component, string method)
		{
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class MonoBehaviour
	{
		private static List<IEnumerator> coroutines = new List<IEnumerator>();

		public GameObject gameObject;

		public static void DontDestroyOnLoad(GameObject target)
		{
		}

		public T GetComponentInParent<T>()
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}

		public void StartCoroutine(IEnumerator routine)
		{
			coroutines.Add(routine);
		}

		public static void Frame(float deltaTime)
		{
			Time.time += deltaTime;
			coroutines.RemoveAll(routine => !Step(routine));
		}

		private static bool Step(IEnumerator routine)
		{
			return (routine.Current is IEnumerator inner && Step(inner)) || routine.MoveNext();
		}
	}

	public class AudioSource : MonoBehaviour
	{
		public void PlayOneShot(string clip, float volumeScale)
		{
			Console.WriteLine("Sound: " + clip);
		}
	}

	public static class Time
	{
		public static float time;
	}

	public static class AudioListener
	{
		public static float volume = 1.0f;
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return values.GetValueOrDefault(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		public static void Save()
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult {Failed, Skipped, Finished}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isSupported = true;
		public static bool isInitialized;
		private static ShowOptions showing;

		public static void Initialize(string gameId, bool testMode)
		{
			isInitialized = true;
		}

		public static bool IsReady(string placementId)
		{
			// Returns whether Initialize ran and ignores the placement, unlike Unity Ads, which
			// checks that placement.
			return isInitialized;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			showing = options;
		}

		public static void Close(ShowResult result)
		{
			showing.resultCallback(result);
		}
	}
}

namespace SmartQ
{
	public class Job
	{
	}
}

public static class AnalyticsManager
{
	public static void CustomEvent(string eventName, Dictionary<string, object> eventData)
	{
		Console.WriteLine("Analytics: " + eventName);
	}
}

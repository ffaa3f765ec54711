// Stand-in for the Unity engine: the frame loop the host drives, and the engine's static services
// (time, input, levels, screen, raycasts, logging, JSON, attributes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	// The host's side of the engine: it steps frames as the player loop would.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();

		// One frame: Start where due, Update, coroutines, animations, LateUpdate.
		public static void Step(float deltaTime)
		{
			Input.NextFrame();
			Time.Advance(deltaTime);
			Each(behaviour =>
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
			});
			Each(behaviour => behaviour.Call("Update"));
			Each(behaviour =>
			{
				foreach (Coroutine coroutine in behaviour.routines.ToArray())
				{
					if (!behaviour.routines.Contains(coroutine) || !coroutine.ready)
						continue;
					coroutine.Resume();
					if (coroutine.done)
						behaviour.routines.Remove(coroutine);
				}
			});
			foreach (GameObject gameObject in objects.ToArray())
				if (gameObject.activeInHierarchy && gameObject.animation != null)
					gameObject.animation.Advance(deltaTime);
			Each(behaviour => behaviour.Call("LateUpdate"));
		}

		// Frames of deltaTime until that many seconds have passed.
		public static void Run(float seconds, float deltaTime = 0.02f)
		{
			for (int frame = (int)Math.Round(seconds / deltaTime); frame > 0; frame--)
				Step(deltaTime);
		}

		// Empties the scene, kept objects too, and starts the clock, input and levels anew.
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToArray())
				gameObject.Destroy();
			Time.Reset();
			Input.Reset();
			Application.Reset();
		}

		static void Each(Action<MonoBehaviour> call)
		{
			foreach (GameObject gameObject in objects.ToArray())
				foreach (Component part in gameObject.components.ToArray())
					if (gameObject.activeInHierarchy && part is MonoBehaviour behaviour)
						call(behaviour);
		}
	}

	public static class Time
	{
		internal static double now;

		public static float deltaTime { get; private set; }
		public static float time { get { return (float)now; } }
		public static int frameCount { get; private set; }

		internal static void Advance(float step)
		{
			deltaTime = step;
			now += step;
			frameCount++;
		}

		internal static void Reset()
		{
			now = 0;
			deltaTime = 0;
			frameCount = 0;
		}
	}

	// Keys, buttons and axes are set by the host; a key is down in the frame it was first held.
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		static readonly HashSet<string> heldBefore = new HashSet<string>();
		static readonly HashSet<string> down = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static void SetKey(string name, bool isHeld)
		{
			if (isHeld)
				held.Add(name);
			else
				held.Remove(name);
		}

		public static void SetAxis(string name, float value)
		{
			axes[name] = value;
		}

		public static bool anyKey { get { return held.Count > 0; } }

		public static bool GetKey(string name)
		{
			return held.Contains(name);
		}

		public static bool GetKeyDown(string name)
		{
			return down.Contains(name);
		}

		public static bool GetButton(string name)
		{
			return held.Contains(name);
		}

		public static float GetAxis(string name)
		{
			return axes.TryGetValue(name, out float value) ? value : 0;
		}

		internal static void NextFrame()
		{
			down.Clear();
			down.UnionWith(held);
			down.ExceptWith(heldBefore);
			heldBefore.Clear();
			heldBefore.UnionWith(held);
		}

		internal static void Reset()
		{
			held.Clear();
			heldBefore.Clear();
			down.Clear();
			axes.Clear();
		}
	}

	public static class Application
	{
		// Levels get their index in the order they are first loaded.
		static readonly List<string> levels = new List<string>();

		public static string loadedLevelName { get; private set; } = "";
		public static int loadedLevel { get; private set; }
		public static string persistentDataPath { get; set; } = Path.GetTempPath();

		public static event Action quitting;

		public static void Quit()
		{
			if (quitting != null)
				quitting();
		}

		// Levels are local, so each is ready to load.
		public static float GetStreamProgressForLevel(string levelName)
		{
			return 1;
		}

		public static void LoadLevel(int index)
		{
			LoadLevel(index < levels.Count ? levels[index] : "");
		}

		// Clears the scene but for the objects kept on load; the host builds what the level holds.
		public static void LoadLevel(string name)
		{
			if (!levels.Contains(name))
				levels.Add(name);
			loadedLevelName = name;
			loadedLevel = levels.IndexOf(name);
			foreach (GameObject gameObject in Engine.objects.ToArray())
				if (!gameObject.transform.root.gameObject.keepOnLoad)
					gameObject.Destroy();
		}

		internal static void Reset()
		{
			levels.Clear();
			loadedLevelName = "";
			loadedLevel = 0;
			quitting = null;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 800;
		public static int height { get; set; } = 600;
	}

	public static class Physics
	{
		// Hits the box of an active object with a Collider, not the one the ray starts inside.
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
		{
			Vector3 unit = direction / direction.magnitude;
			foreach (GameObject gameObject in Engine.objects)
			{
				if (!gameObject.activeInHierarchy || gameObject.GetComponent<Collider>() == null)
					continue;
				Vector3 half = gameObject.transform.localScale * 0.5f;
				Vector3 min = gameObject.transform.position - half;
				Vector3 max = gameObject.transform.position + half;
				float near = 0;
				float far = maxDistance;
				bool inside = true;
				for (int axis = 0; axis < 3; axis++)
				{
					inside &= origin[axis] > min[axis] && origin[axis] < max[axis];
					if (Math.Abs(unit[axis]) < 1e-6f)
					{
						if (origin[axis] < min[axis] || origin[axis] > max[axis])
							far = -1;
						continue;
					}
					float enter = (min[axis] - origin[axis]) / unit[axis];
					float exit = (max[axis] - origin[axis]) / unit[axis];
					near = Math.Max(near, Math.Min(enter, exit));
					far = Math.Min(far, Math.Max(enter, exit));
				}
				if (!inside && near <= far)
					return true;
			}
			return false;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	// Public fields to and from JSON; text that is not JSON throws ArgumentException.
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj)
		{
			return JsonSerializer.Serialize(obj, obj.GetType(), options);
		}

		public static T FromJson<T>(string json)
		{
			try
			{
				return JsonSerializer.Deserialize<T>(json, options);
			}
			catch (JsonException e)
			{
				throw new ArgumentException(e.Message, e);
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type requiredComponent;

		public RequireComponent(Type requiredComponent)
		{
			this.requiredComponent = requiredComponent;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}
}

namespace UnityEngine.SceneManagement
{
	// GameControl names this namespace; levels load through Application.LoadLevel.
	public static class SceneManager
	{
	}
}

// Stand-in for the Unity engine: the built-in components the game's scripts use, each holding its
// state where the host can read it. Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	// Physics.Raycast hits its object's box (position and localScale).
	public class Collider : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		// Every clip this source has played, in order.
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void Play()
		{
			played.Add(clip);
		}

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip);
		}
	}

	public class AnimationClip : Object
	{
		public float length = 1;
	}

	public class AnimationState
	{
		public float length;
		public float time;
		internal bool enabled;
	}

	// A clip plays for its length as frames pass, then stops and rewinds.
	public class Animation : Component
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		// The clip Play() plays.
		public AnimationClip clip;

		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { length = clip.length };
		}

		public AnimationState this[string name]
		{
			get { return states.TryGetValue(name, out AnimationState state) ? state : null; }
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState state in states.Values)
					if (state.enabled)
						return true;
				return false;
			}
		}

		public bool Play()
		{
			return clip != null && Play(clip.name);
		}

		public bool Play(string animation)
		{
			AnimationState played = this[animation];
			if (played == null)
				return false;
			// The clips it stops rewind, as the engine's do.
			foreach (AnimationState state in states.Values)
				if (state != played)
				{
					state.enabled = false;
					state.time = 0;
				}
			played.enabled = true;
			return true;
		}

		public bool IsPlaying(string name)
		{
			return this[name] != null && this[name].enabled;
		}

		internal void Advance(float deltaTime)
		{
			foreach (AnimationState state in states.Values)
			{
				if (!state.enabled)
					continue;
				state.time += deltaTime;
				if (state.time >= state.length)
				{
					state.enabled = false;
					state.time = 0;
				}
			}
		}
	}

	public class GUIText : Component
	{
		public string text = "";
	}

	public class GUITexture : Component
	{
		public Rect pixelInset;
	}

	public class Camera : Component
	{
		public Rect rect = new Rect(0, 0, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
		public Texture mainTexture;
	}

	public class Texture : Object
	{
		public FilterMode filterMode = FilterMode.Bilinear;
	}

	public enum FilterMode
	{
		Point,
		Bilinear,
		Trilinear
	}

	public class Rigidbody : Component
	{
		Vector3 force;

		public void AddForce(float x, float y, float z)
		{
			force = force + new Vector3(x, y, z);
		}

		public Vector3 GetAccumulatedForce()
		{
			return force;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}

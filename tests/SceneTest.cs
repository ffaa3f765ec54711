using System;
using UnityEngine;
using Xunit;

// The stand-in's scene and the scripts' statics are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and builds the objects a scene would hold.
public abstract class SceneTest
{
	protected SceneTest()
	{
		Engine.Reset();
	}

	// A script on a new object, set up before it wakes, as the scene's values would be.
	protected static T Build<T>(string name, Action<T> setup = null) where T : MonoBehaviour
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(false);
		T script = gameObject.AddComponent<T>();
		if (setup != null)
			setup(script);
		gameObject.SetActive(true);
		return script;
	}

	protected static GameObject Make(string name, bool active = true)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(active);
		return gameObject;
	}

	// What a trigger or the mouse sends along: a collider on an object with that tag.
	protected static Collider Other(string tag)
	{
		GameObject gameObject = new GameObject(tag);
		gameObject.tag = tag;
		return gameObject.AddComponent<Collider>();
	}

	// Adds a clip to the object's Animation; the first one is the clip Play() plays.
	protected static AnimationState Clip(GameObject gameObject, string name, float length = 1)
	{
		Animation animation = gameObject.animation ?? gameObject.AddComponent<Animation>();
		AnimationClip clip = new AnimationClip();
		clip.name = name;
		clip.length = length;
		animation.AddClip(clip, name);
		if (animation.clip == null)
			animation.clip = clip;
		return animation[name];
	}

	protected static AudioClip Sound(string name)
	{
		AudioClip clip = new AudioClip();
		clip.name = name;
		return clip;
	}

	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + " but was " + actual);
	}
}

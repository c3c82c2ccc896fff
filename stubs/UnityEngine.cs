// Stand-in for the Unity engine, which is not rebuilt here: only the types that src/ uses, with
// no engine behaviour, so that the save types build and run outside Unity.
namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object { }

	public class MonoBehaviour : Component { }

	public class ScriptableObject : Object { }

	public class GameObject : Object { }

	public class Sprite : Object { }

	public class SpriteRenderer : Component { }

	public class SpriteMask : Component
	{
		public Sprite sprite;
	}

	public class ParticleSystem : Component { }
}

namespace UnityEngine.Scripting
{
	public class PreserveAttribute : System.Attribute { }
}

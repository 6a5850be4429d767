/*
 * Stand-in for the engine's built-in components: Transform, bodies, colliders, renderers, text,
 * GUI textures, Animator, audio and Camera. Nothing here renders, simulates or plays sound.
 */
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		// Set by a host that builds a hierarchy; positions are not carried along.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray()) child.parent = null;
		}
	}

	public class Rigidbody : Component
	{
		public const float mass = 1f;
		public Vector3 velocity;
		public bool isKinematic;
		public float drag;

		public Vector3 position { get { return transform.position; } set { transform.position = value; } }

		// A force acts for one physics step.
		public void AddForce(float x, float y, float z) { velocity += new Vector3(x, y, z) * (Host.FixedStep / mass); }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;

		public void AddForce(Vector2 force) { velocity = (Vector3)velocity + (Vector3)force * (Host.FixedStep / Rigidbody.mass); }
	}

	public class Collider : Component
	{
		public bool enabled = true;

		// Tests the ray against this collider's box: centre transform.position, size localScale.
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			if (!enabled) return false;
			Vector3 o = ray.origin, d = ray.direction, c = transform.position, s = transform.localScale * 0.5f;
			float near = 0f, far = maxDistance;
			float[] origin = { o.x, o.y, o.z }, dir = { d.x, d.y, d.z }, lo = { c.x - s.x, c.y - s.y, c.z - s.z }, hi = { c.x + s.x, c.y + s.y, c.z + s.z };
			for (int i = 0; i < 3; i++)
			{
				if (System.Math.Abs(dir[i]) < 1e-8f)
				{
					if (origin[i] < lo[i] || origin[i] > hi[i]) return false;
					continue;
				}
				float t1 = (lo[i] - origin[i]) / dir[i], t2 = (hi[i] - origin[i]) / dir[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
				if (near > far) return false;
			}
			hitInfo = new RaycastHit { collider = this, distance = near, point = o + d * near };
			return true;
		}
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;

		public Collision(GameObject other, Vector3 normal)
		{
			gameObject = other;
			contacts = new[] { new ContactPoint { normal = normal } };
		}
	}

	public struct ContactPoint
	{
		public Vector3 normal;
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Vector3 point;
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class GUITexture : Behaviour
	{
		public Texture texture;

		// The texture covers a screen rectangle centred on transform.position (in parts of the
		// screen) and sized by localScale (in parts of the screen).
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w / 2, p.y * Screen.height - h / 2, w, h).Contains(screenPosition);
		}
	}

	public class Animator : Behaviour
	{
		// The triggers that were set, in order, for a host to read back.
		public readonly List<string> triggers = new List<string>();

		public void SetTrigger(string name) { triggers.Add(name); }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool mute;
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1f;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public Rect rect = new Rect(0, 0, 1, 1);

		// The first enabled camera on an active object tagged "MainCamera".
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (go.GetComponent<Camera>() is Camera cam && cam.enabled) return cam;
				return null;
			}
		}

		// An orthographic view: the screen's height spans twice orthographicSize around the camera.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float unit = orthographicSize / (Screen.height / 2f);
			Vector3 c = transform.position;
			return new Ray(new Vector3(c.x + (position.x - Screen.width / 2f) * unit, c.y + (position.y - Screen.height / 2f) * unit, c.z), Vector3.forward);
		}
	}
}

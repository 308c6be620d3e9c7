// A plain stand-in for the Unity engine: colliders, bodies, animators, renderers, sound and the camera.
// Nothing is drawn or heard; each keeps what it was last told, so it can be read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public enum ForceMode { Force, Impulse }

    [Flags]
    public enum RigidbodyConstraints { None = 0, FreezeRotationX = 16, FreezeRotationY = 32 }

    /// <summary>Moves by its velocity each step unless kinematic; forces are only recorded, in force.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float drag;
        public bool useGravity = true;
        public bool isKinematic;
        public RigidbodyConstraints constraints;
        public Vector3 force;

        public void AddForce(Vector3 f) => force = force + f;
        public void AddForce(Vector3 f, ForceMode mode) => AddForce(f);
        public void AddRelativeForce(Vector3 f) => AddForce(f);

        /// <summary>Pushes away from the centre; a body outside the radius gets nothing.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
        {
            Vector3 away = transform.position - explosionPosition;
            float distance = away.magnitude;
            if (distance > explosionRadius) return;
            AddForce(distance == 0 ? Vector3.up * explosionForce : away * (explosionForce / distance));
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        /// <summary>The state last played.</summary>
        public string state;

        public void SetInteger(string name, int value) => integers[name] = value;
        public int GetInteger(string name) => integers.TryGetValue(name, out int value) ? value : 0;
        public void Play(string stateName) => state = stateName;
        public void Play(string stateName, int layer) => state = stateName;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = new Color(1, 1, 1);
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class AsyncOperation { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        /// <summary>The clip last played.</summary>
        public AudioClip played;

        public void Play() => played = clip;
    }

    /// <summary>An orthographic view: size is half its height, aspect its width over height.</summary>
    public class Camera : Behaviour
    {
        public float size = 100;
        public float aspect = 16f / 9f;

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / (2 * size * aspect) + 0.5f, (p.y - c.y) / (2 * size) + 0.5f, p.z - c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (v.x - 0.5f) * 2 * size * aspect, c.y + (v.y - 0.5f) * 2 * size, c.z + v.z);
        }
    }
}

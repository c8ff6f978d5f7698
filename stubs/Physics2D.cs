// Stand-in for the Unity engine's 2D physics and rendering components: bodies that fall under
// gravity and drag, box colliders whose overlaps send collision and trigger messages, renderers
// and an animator that only report what they would show.
using System;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        public float drag;
        public float rotation;
        public Vector2 velocity;

        public Vector2 position
        {
            get => transform.position;
            set => transform.position = new Vector3(value.x, value.y, transform.position.z);
        }

        public void MovePosition(Vector2 target) => position = target;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);
    }

    public class Collision2D
    {
        public Collision2D(Collider2D other) => collider = other;

        public Collider2D collider { get; }
        public GameObject gameObject => collider.gameObject;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public bool flipX;
    }

    public class Animator : Behaviour
    {
        public void SetTrigger(string name) => Console.WriteLine($"{gameObject.name} plays {name}");
    }
}

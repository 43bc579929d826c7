// Stand-in for Unity's 2D physics (UnityEngine.Rigidbody2D, Collider2D, Physics2D), plain: every collider is
// a circle of radius 0.5 around its object; dynamic bodies move by their velocity; overlaps send the messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        public Vector2 velocity;
        public void AddForce(Vector2 force)
        {
            // Mass counts as 1 here, while Unity divides by the body's mass.
            if (!isKinematic) velocity += force * Time.deltaTime;
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public class BoxCollider2D : Collider2D { }

    public class CircleCollider2D : Collider2D { }

    public class Collision2D
    {
        public GameObject gameObject { get; internal set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public Vector2 point;
    }

    public static class Physics2D
    {
        const float Radius = 0.5f;
        internal static HashSet<(Collider2D, Collider2D)> touching = new();

        static List<GameObject> Live() => Engine.all.Where(g => g.InScene && g.activeInHierarchy).ToList();
        static List<Collider2D> Colliders(List<GameObject> live) => live.SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();

        static bool HasBody(Transform t) => t != null && (t.GetComponent<Rigidbody2D>() != null || HasBody(t.parent));

        // The first collider the ray meets from its origin on, or an empty hit.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            var d = direction.normalized;
            var hit = new RaycastHit2D();
            var nearest = float.MaxValue;
            foreach (var c in Colliders(Live()))
            {
                var m = origin - (Vector2)c.transform.position;
                float b = m.x * d.x + m.y * d.y, disc = b * b - (m.x * m.x + m.y * m.y - Radius * Radius);
                if (disc < 0 || d.magnitude == 0) continue;
                var t = -b - MathF.Sqrt(disc);
                // A collider holding the origin gives t < 0 and is missed, while Unity by default
                // reports a hit at the origin.
                if (t < 0 || t >= nearest) continue;
                nearest = t;
                hit = new RaycastHit2D { collider = c, point = origin + d * t };
            }
            return hit;
        }

        internal static void Step(float dt)
        {
            if (dt <= 0) return;
            var live = Live();
            foreach (var body in live.SelectMany(g => g.components.OfType<Rigidbody2D>()).Where(b => !b.isKinematic))
                body.transform.position += (Vector3)(body.velocity * dt);
            var colliders = Colliders(live);
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (var i = 0; i < colliders.Count; i++)
                for (var j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    if (a.transform.root == b.transform.root || (a.transform.position - b.transform.position).magnitude >= 2 * Radius) continue;
                    if (!HasBody(a.transform) && !HasBody(b.transform)) continue;
                    now.Add((a, b));
                    // Only enter messages are sent and solid colliders are not pushed apart, while
                    // Unity also sends stay and exit messages and separates them.
                    if (!touching.Contains((a, b))) Enter(a, b);
                }
            touching = now;
        }

        static void Enter(Collider2D a, Collider2D b)
        {
            var trigger = a.isTrigger || b.isTrigger;
            foreach (var (self, other) in new[] { (a, b), (b, a) })
                foreach (var c in self.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (trigger) Engine.Send(c, "OnTriggerEnter2D", other);
                    else Engine.Send(c, "OnCollisionEnter2D", new Collision2D { gameObject = other.gameObject });
        }
    }
}

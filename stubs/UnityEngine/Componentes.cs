// Substituto (stand-in) dos componentes do Unity que os scripts usam: guardam o seu estado, sem motor por trás
// (uma Light está acesa ou apagada, um AudioSource tem um clip e foi tocado, uma HingeJoint guarda o seu motor).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class Collision
    {
        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public GameObject gameObject { get; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public struct JointMotor
    {
        public float targetVelocity;
        public float force;
    }

    public class HingeJoint : Component
    {
        public bool useMotor;
        public JointMotor motor;
    }

    public class Light : Behaviour
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, float> valores = new Dictionary<string, float>();

        public void SetFloat(string name, float value)
        {
            valores[name] = value;
        }

        public float GetFloat(string name) => valores.GetValueOrDefault(name);
    }
}

// Substituto (stand-in) do motor Unity: não é o Unity. Só os tipos e membros que os scripts do jogo chamam,
// com o comportamento de que eles dependem, e nenhum motor de física, renderização ou áudio.
// O anfitrião (example/) monta a cena em código e roda os quadros com Cena.Quadro.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destruido;

        public static void Destroy(Object obj)
        {
            obj.destruido = true;
            if (obj is Component componente)
            {
                componente.gameObject.componentes.Remove(componente);
            }
        }

        // Como no Unity, um objeto destruído é igual a null
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(b, null)) return ReferenceEquals(a, null) || a.destruido;
            if (ReferenceEquals(a, null)) return b.destruido;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object outro) => base.Equals(outro);
        public override int GetHashCode() => base.GetHashCode();
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> componentes = new List<Component>();
        private bool ativo = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Cena.objetos.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf => ativo;
        public bool activeInHierarchy => ativo && !destruido && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            ativo = value;
        }

        public bool CompareTag(string tag) => this.tag == tag;

        public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T componente = new T { gameObject = this };
            // O serializador do Unity cria os UnityEvent públicos
            foreach (FieldInfo campo in typeof(T).GetFields())
            {
                if (campo.FieldType == typeof(UnityEvent) && campo.GetValue(componente) == null)
                {
                    campo.SetValue(componente, new UnityEvent());
                }
            }
            componentes.Add(componente);
            return componente;
        }

        // Chama o método pelo nome, privado também, em cada script do objeto
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour script in componentes.OfType<MonoBehaviour>().ToList())
            {
                Cena.Chamar(script, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public bool CompareTag(string tag) => gameObject.CompareTag(tag);
    }

    // Sem rotação nem escala herdadas: a posição no mundo é a do pai mais a local
    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        private Transform pai;

        public Vector3 position
        {
            get => pai == null ? localPosition : pai.position + localPosition;
            set => localPosition = pai == null ? value : value - pai.position;
        }

        // Como no Unity, trocar o pai mantém a posição no mundo
        public Transform parent
        {
            get => pai;
            set
            {
                Vector3 mundo = position;
                pai = value;
                position = mundo;
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool iniciado;

        public Coroutine StartCoroutine(IEnumerator routine) => Cena.IniciarRotina(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            Cena.PararRotinas(c => c == routine);
        }

        public void StopAllCoroutines()
        {
            Cena.PararRotinas(c => c.dono == this);
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour dono;
        internal IEnumerator rotina;
        internal double espera;
        internal int quadro;
    }

    public class WaitForSeconds
    {
        internal readonly float segundos;

        public WaitForSeconds(float seconds)
        {
            segundos = seconds;
        }
    }
}

// Substituto (stand-in) dos tipos de valor e das classes estáticas do Unity que os scripts chamam.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the Unity value types and static classes that the scripts call, with frame time and
    /// button presses set through members Unity does not have.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 falta = target - current;
            float distancia = falta.magnitude;
            return distancia <= maxDistanceDelta || distancia == 0f ? target : current + falta / distancia * maxDistanceDelta;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", x, y, z);
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }

    public static class Random
    {
        private static readonly System.Random gerador = new System.Random();

        // Exclui o máximo, como no Unity
        public static int Range(int minInclusive, int maxExclusive) => gerador.Next(minInclusive, maxExclusive);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        private static readonly HashSet<string> apertados = new HashSet<string>();

        public static bool GetButtonDown(string buttonName) => apertados.Contains(buttonName);

        // O anfitrião aperta um botão: vale no próximo quadro
        public static void Apertar(string botao)
        {
            apertados.Add(botao);
        }

        internal static void Soltar()
        {
            apertados.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Resources
    {
        // Acha Assets/Resources/<path>.* a partir da pasta de trabalho, ou dá null
        public static T Load<T>(string path) where T : Object, new()
        {
            // Unity loads the asset's contents from the Resources folders it builds. This stub
            // only checks for a file named Assets/Resources/<path>.* under the working folder and
            // returns a new empty object carrying only the name.
            string pasta = Path.Combine("Assets", "Resources", Path.GetDirectoryName(path));
            string nome = Path.GetFileName(path);
            bool existe = Directory.Exists(pasta) && Directory.EnumerateFiles(pasta, nome + ".*").Any();
            return existe ? new T { name = nome } : null;
        }
    }

    public static class Physics
    {
        // Os colliders ativos cuja posição está dentro da caixa
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation)
        {
            // The orientation argument is ignored, and each collider counts by its transform
            // position alone. Unity instead tests each collider's volume against the rotated box.
            return Cena.objetos.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Collider>())
                .Where(c => c != null && Dentro(c.transform.position - center, halfExtents)).ToArray();
        }

        private static bool Dentro(Vector3 d, Vector3 meio)
        {
            return Math.Abs(d.x) <= meio.x && Math.Abs(d.y) <= meio.y && Math.Abs(d.z) <= meio.z;
        }
    }
}

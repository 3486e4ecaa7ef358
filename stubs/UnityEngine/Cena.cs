// Substituto (stand-in) do laço de quadros do Unity, para o anfitrião: cada quadro roda Start (uma vez,
// antes do primeiro Update), Update, as corrotinas e LateUpdate dos scripts habilitados em objetos ativos.
// Uma exceção num script é registrada como erro e o quadro continua, como no Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Cena
    {
        internal static readonly List<GameObject> objetos = new List<GameObject>();
        private static readonly List<Coroutine> rotinas = new List<Coroutine>();
        private static int quadro;

        // Roda um quadro de 'segundos'
        public static void Quadro(float segundos)
        {
            quadro++;
            Time.deltaTime = segundos;
            foreach (MonoBehaviour script in Ativos().Where(s => !s.iniciado))
            {
                script.iniciado = true;
                Chamar(script, "Start", null);
            }
            foreach (MonoBehaviour script in Ativos().Where(s => s.iniciado))
            {
                Chamar(script, "Update", null);
            }
            foreach (Coroutine rotina in rotinas.ToList())
            {
                if (rotinas.Contains(rotina) && rotina.quadro < quadro && (rotina.espera -= segundos) <= 1e-6)
                {
                    Avancar(rotina);
                }
            }
            foreach (MonoBehaviour script in Ativos().Where(s => s.iniciado))
            {
                Chamar(script, "LateUpdate", null);
            }
            Input.Soltar();
        }

        // Esvazia a cena, para montar outra
        public static void Limpar()
        {
            objetos.Clear();
            rotinas.Clear();
            Input.Soltar();
        }

        private static List<MonoBehaviour> Ativos()
        {
            return objetos.ToList().Where(o => o.activeInHierarchy)
                .SelectMany(o => o.componentes.OfType<MonoBehaviour>().ToList()).Where(s => s.enabled).ToList();
        }

        internal static void Chamar(MonoBehaviour script, string nome, object valor)
        {
            MethodInfo metodo = script.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (metodo == null)
            {
                return;
            }
            try
            {
                object[] argumentos = metodo.GetParameters().Length == 1 ? new[] { valor } : null;
                metodo.Invoke(script, BindingFlags.DoNotWrapExceptions, null, argumentos, null);
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }
        }

        internal static Coroutine IniciarRotina(MonoBehaviour dono, IEnumerator rotina)
        {
            Coroutine corrotina = new Coroutine { dono = dono, rotina = rotina };
            rotinas.Add(corrotina);
            Avancar(corrotina);
            return corrotina;
        }

        internal static void PararRotinas(Predicate<Coroutine> quais)
        {
            rotinas.RemoveAll(quais);
        }

        // Roda a corrotina até o próximo yield: null espera um quadro, WaitForSeconds o seu tempo
        private static void Avancar(Coroutine corrotina)
        {
            corrotina.quadro = quadro;
            try
            {
                if (corrotina.rotina.MoveNext())
                {
                    corrotina.espera = corrotina.rotina.Current is WaitForSeconds espera ? espera.segundos : 0;
                    return;
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }
            rotinas.Remove(corrotina);
        }
    }
}

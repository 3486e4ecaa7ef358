/*
 * Runs the game scripts from a plain-text action file. Main builds the scene with Bomba.Montar and
 * runs one frame so every script's Start has run. For each action line it then echoes the line,
 * dispatches it in Agir and runs at least one more frame. Every frame goes through Rodar, which
 * advances the shared simulated time and sleeps to keep it level with the wall clock. Tela prints
 * the visible scene state from the same Bomba fields the actions change.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.XR.Interaction.Toolkit;

// O anfitrião faz a parte do Unity: monta a cena da bomba, roda os quadros a 60 por segundo em tempo real
// e joga as ações do jogador, uma por linha, do arquivo dado. A entrada padrão fica para os scripts Python.
public class Anfitriao
{
    /// <summary>
    /// One frame is 1/60 s; Rodar turns every wait into a whole number of these.
    /// </summary>
    const float Quadro = 1f / 60f;
    /// <summary>
    /// Wall clock started when the type is first used; Rodar compares simulated time against it.
    /// </summary>
    static readonly Stopwatch relogio = Stopwatch.StartNew();
    /// <summary>
    /// Simulated seconds run so far, summed over every Rodar call since start.
    /// </summary>
    static double tempo;
    static Bomba bomba;

    public static void Main(string[] args)
    {
        bomba = Bomba.Montar();
        // Cena.Quadro starts any script not yet started, so after this first frame every script's
        // Start has run before the first action.
        Rodar(Quadro);
        foreach (string linha in File.ReadAllLines(args[0]))
        {
            // Splits off only the action word, e.g. "aperta vermelho speaker" gives "aperta" and
            // "vermelho speaker". A blank line gives no parts and is skipped, along with lines
            // starting with #.
            string[] acao = linha.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (acao.Length == 0 || acao[0].StartsWith("#"))
            {
                continue;
            }
            Console.WriteLine("> " + linha.Trim());
            Agir(acao[0], acao.Length > 1 ? acao[1].Trim() : "");
            // Each action is followed by at least one frame, so its effects reach Update,
            // coroutines and LateUpdate before the next line is read.
            Rodar(Quadro);
        }
    }

    static void Agir(string acao, string resto)
    {
        string[] args = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Every touch made by aperta and botao uses the right hand.
        GameObject mao = bomba.maos["direita"];
        switch (acao)
        {
            case "video":
                bomba.video.ChegarAoFim();
                break;
            case "aperta":
                // Needs two words, colour then module, e.g. "aperta azul fio" touches
                // gatilhos["azul fio"]. Fewer words or an unknown pair throw, and Main does not
                // catch it.
                Tocar(bomba.gatilhos[args[0] + " " + args[1]], mao);
                break;
            case "botao":
                Tocar(bomba.botao.gameObject, mao);
                break;
            case "encosta":
                GameObject fio = bomba.fios[args[0]];
                // A wire that is no longer active is not passed to the pliers' OnTriggerEnter.
                if (fio.activeSelf)
                {
                    bomba.alicate.gameObject.SendMessage("OnTriggerEnter", fio.GetComponent<Collider>());
                }
                break;
            case "corta":
                // This sets the world position; Transform stores it as an offset from the box the
                // pliers are parented to.
                bomba.alicate.transform.position = bomba.fios[args[0]].transform.position;
                // Cena.Quadro calls Input.Soltar after LateUpdate, so the frame Main runs after
                // this action is the one whose scripts run after Input.Apertar.
                Input.Apertar("Fire1");
                break;
            case "martelo":
                // The Collision's gameObject is the lock, so the hammer's scripts receive the lock
                // as the object hit.
                bomba.martelo.gameObject.SendMessage("OnCollisionEnter", new Collision(bomba.cadeado.gameObject));
                break;
            case "pega":
                // The hand's XRBaseInteractor is the XRDirectInteractor added in Bomba.Mao.
                // XRGrabInteractableTwoAttached picks the attach point from that hand's tag.
                bomba.interacao.SelectEnter(bomba.maos[args[0]].GetComponent<XRBaseInteractor>(), bomba.pegada);
                // Reports whether the selection took, by checking that this hand is now the first
                // selecting interactor.
                Console.WriteLine(bomba.pegada.firstInteractorSelecting == bomba.maos[args[0]].GetComponent<XRBaseInteractor>()
                    ? "Alicate pego pela mão " + args[0] : "O alicate não pode ser pego");
                break;
            case "mao":
                foreach (GameObject lado in bomba.maos.Values)
                {
                    AnimateHandOnInput animacao = lado.GetComponent<AnimateHandOnInput>();
                    // Both hands get the same values, e.g. "mao 0.5 1" sets pinch 0.5 and grip 1
                    // on each.
                    animacao.pinchAnimationAction.action.valor = Numero(args[0]);
                    animacao.gripAnimationAction.action.valor = Numero(args[1]);
                }
                break;
            case "empurra":
                bomba.visor.transform.localPosition += new Vector3(0.5f, 0.5f, 0f);
                // A quaternion of (0, 0.7071, 0, 0.7071) is a 90 degree turn about y, since 0.7071
                // is sin 45°.
                bomba.visor.transform.localRotation = new Quaternion(0f, 0.7071f, 0f, 0.7071f);
                break;
            case "espera":
                // Runs frames for the given seconds, at least one, e.g. "espera 2" runs 120
                // frames.
                Rodar(Numero(args[0]));
                break;
            case "tela":
                Tela();
                break;
            default:
                // An unknown action changes nothing, but Main still runs a frame after it.
                Console.Error.WriteLine("Ação desconhecida: " + acao);
                break;
        }
    }

    // Uma mão encosta no gatilho e sai um quarto de segundo depois
    static void Tocar(GameObject gatilho, GameObject mao)
    {
        gatilho.SendMessage("OnTriggerEnter", mao.GetComponent<Collider>());
        // 0.25 s is 15 frames. The exit passes the same collider, so a script comparing it with
        // its stored presser sees the same object.
        Rodar(0.25);
        gatilho.SendMessage("OnTriggerExit", mao.GetComponent<Collider>());
    }

    /// <summary>
    /// Invariant culture, so a decimal point parses whatever the machine's locale.
    /// </summary>
    static float Numero(string texto) => float.Parse(texto, CultureInfo.InvariantCulture);

    // Roda os quadros no mesmo passo do relógio, para que as corrotinas e o console concordem
    static void Rodar(double segundos)
    {
        // The frame count is segundos divided by 1/60, rounded and never below one. For example,
        // 0.25 gives 15, 2 gives 120, and 0 or a tiny value still gives 1.
        for (int i = Math.Max(1, (int)Math.Round(segundos / Quadro)); i > 0; i--)
        {
            Cena.Quadro(Quadro);
            tempo += Quadro;
            // Positive when simulated time is ahead of the stopwatch, and sleeping that gap paces
            // frames to real time. A lagging loop runs on without sleeping until it catches up.
            double adiantado = tempo - relogio.Elapsed.TotalSeconds;
            if (adiantado > 0)
            {
                Thread.Sleep(TimeSpan.FromSeconds(adiantado));
            }
        }
    }

    // O que o jogador veria
    static void Tela()
    {
        // A null text shows as (parado).
        Console.WriteLine("Contador: " + (bomba.visor.text ?? "(parado)"));
        foreach (string modulo in bomba.identificadores.Keys)
        {
            Console.WriteLine($"Módulo {modulo}: identificador {Nome(bomba.identificadores[modulo].sprite)}, botões vermelho "
                + $"{bomba.partes["vermelho " + modulo].localPosition} e azul {bomba.partes["azul " + modulo].localPosition}");
        }
        Console.WriteLine($"Tela da pintura: {Nome(bomba.telaPintura.sprite)}; tela do haiku: {Nome(bomba.telaHaiku.sprite)}");
        Console.WriteLine("LED: " + (bomba.led.enabled ? "aceso" : "apagado"));
        Console.WriteLine($"Alto-falante: {Nome(bomba.altoFalante.clip)}{(bomba.altoFalante.isPlaying ? " (tocando)" : "")}");
        Console.WriteLine("Fios: " + string.Join(" ", bomba.fios.Values.Select(f => f.activeSelf ? f.name : f.name + "(cortado)")));
        Console.WriteLine($"Tampa: motor a {bomba.tampa.motor.targetVelocity} graus/s");
        // The lock counts as loose once it has no parent. Its collider compares equal to null
        // after Object.Destroy, which is reported as destroyed.
        Console.WriteLine($"Cadeado: {(bomba.cadeado.transform.parent == null ? "solto" : "preso")}, "
            + $"{(bomba.cadeado.rb.isKinematic ? "" : "não ")}cinemático, colisor {(bomba.cadeado.lockCollider == null ? "destruído" : "inteiro")}");
        // When the pliers are selected, this names the holding hand and the attach transform
        // chosen for it.
        Console.WriteLine($"Alicate: pegada {(bomba.pegada.enabled ? "habilitada" : "desabilitada")}, "
            + (bomba.pegada.isSelected ? $"na {bomba.pegada.firstInteractorSelecting.gameObject.name} pelo {bomba.pegada.attachTransform.gameObject.name}" : "solto"));
        foreach (string lado in bomba.maos.Keys)
        {
            Animator animador = bomba.maos[lado].GetComponent<Animator>();
            // Animator.GetFloat gives 0 for a parameter that was never set.
            Console.WriteLine($"Mão {lado}: Trigger {animador.GetFloat("Trigger")}, Grip {animador.GetFloat("Grip")}");
        }
        Console.WriteLine($"Botão: {bomba.botao.transform.localPosition}; visor: {bomba.visor.transform.localPosition}");
        Console.WriteLine($"Sucessos: {bomba.resultado.Sucessos}, Falhas: {bomba.resultado.Falhas}");
    }

    /// <summary>
    /// Uses UnityEngine.Object's == operator, so a destroyed object also prints as (nenhum).
    /// </summary>
    static string Nome(UnityEngine.Object objeto) => objeto == null ? "(nenhum)" : objeto.name;
}

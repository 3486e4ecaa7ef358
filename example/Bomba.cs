/*
 * Builds the whole bomb scene in code and returns it as one object whose fields and dictionaries
 * give Anfitriao direct access to each part. Every GameObject comes from Criar, which parents and
 * places it, and components are added and wired through public fields. Each module gets a red and
 * a blue script through Botao, red first because the blue script and the shared identifier depend
 * on it. The wire module is built after the pliers it needs, and the countdown receives all ten
 * scripts at the end. Nothing runs here: scripts start on the first Cena.Quadro.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.XR.Interaction.Toolkit;

// A cena da bomba, montada em código (as cenas do Unity não vêm no projeto) com as classes do jogo,
// e cada campo posto como o inspector do Unity o poria.
public class Bomba
{
    public VideoPlayer video;
    /// <summary>
    /// Gets every red and blue module script at the end of Montar.
    /// </summary>
    public CountdownTimer contador;
    /// <summary>
    /// Text of the countdown, held on a child object of the counter panel.
    /// </summary>
    public TextMeshProUGUI visor;
    /// <summary>
    /// One instance, shared by all five blue scripts.
    /// </summary>
    public ResultadoDosModulos resultado;
    public Light led;
    public AudioSource altoFalante;
    public Image telaPintura;
    public Image telaHaiku;
    public Alicate alicate;
    /// <summary>
    /// Grab component on the pliers, with one attach point per hand.
    /// </summary>
    public XRGrabInteractableTwoAttached pegada;
    public HingeJoint tampa;
    public LockAction cadeado;
    public HammerInteraction martelo;
    public ButtonInteraction botao;
    /// <summary>
    /// Manager that Agir's pega action calls SelectEnter on.
    /// </summary>
    public XRInteractionManager interacao;
    // Por módulo (morse, speaker, pintura, haiku, fio)
    public Dictionary<string, Image> identificadores = new Dictionary<string, Image>();
    // Por "vermelho <módulo>" e "azul <módulo>": o gatilho com o script e a parte que afunda
    public Dictionary<string, GameObject> gatilhos = new Dictionary<string, GameObject>();
    /// <summary>
    /// Each moving part is a child of the trigger with the same key.
    /// </summary>
    public Dictionary<string, Transform> partes = new Dictionary<string, Transform>();
    // Os fios de A a J, e as mãos "esquerda" e "direita"
    public Dictionary<string, GameObject> fios = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed "esquerda" and "direita"; each hand holds a collider, an interactor, the hand
    /// animation script and an Animator.
    /// </summary>
    public Dictionary<string, GameObject> maos = new Dictionary<string, GameObject>();

    public static Bomba Montar()
    {
        Bomba b = new Bomba();
        b.video = Criar("Vídeo de introdução", null).AddComponent<VideoPlayer>();
        GameObject painel = Criar("Contador", null);
        b.contador = painel.AddComponent<CountdownTimer>();
        // The visor is a child of the panel, so its world position follows the panel's.
        GameObject visor = Criar("Visor", painel);
        b.visor = visor.AddComponent<TextMeshProUGUI>();
        visor.AddComponent<LockToParent>();
        // The counter writes into the visor text and is given the intro video player.
        b.contador.countdownText = b.visor;
        b.contador.videoPlayer = b.video;
        b.resultado = Criar("Resultado", null).AddComponent<ResultadoDosModulos>();
        b.led = Criar("LED branco", null).AddComponent<Light>();
        b.altoFalante = Criar("Alto-falante", null).AddComponent<AudioSource>();
        b.telaPintura = Criar("Tela da pintura", null).AddComponent<Image>();
        b.telaHaiku = Criar("Tela do haiku", null).AddComponent<Image>();

        // The red call creates the module's identifier image. The blue call below finds it already
        // present and reuses it.
        RedButtonMorse vermelhoMorse = b.Botao<RedButtonMorse>("morse", "vermelho");
        vermelhoMorse.button = b.partes["vermelho morse"].gameObject;
        vermelhoMorse.ledBranco = b.led;
        vermelhoMorse.identificadorMorse = b.identificadores["morse"].gameObject;
        BlueButtonMorse azulMorse = b.Botao<BlueButtonMorse>("morse", "azul");
        azulMorse.button = b.partes["azul morse"].gameObject;
        // The blue script gets its red script and the same identifier GameObject, so both act on
        // one image.
        azulMorse.redButtonMorseScript = vermelhoMorse;
        azulMorse.identificadorMorse = vermelhoMorse.identificadorMorse;
        azulMorse.resultadoDosModulosScript = b.resultado;

        RedButtonSpeaker vermelhoSpeaker = b.Botao<RedButtonSpeaker>("speaker", "vermelho");
        vermelhoSpeaker.button = b.partes["vermelho speaker"].gameObject;
        vermelhoSpeaker.speaker = b.altoFalante;
        vermelhoSpeaker.identificadorSpeaker = b.identificadores["speaker"].gameObject;
        BlueButtonSpeaker azulSpeaker = b.Botao<BlueButtonSpeaker>("speaker", "azul");
        azulSpeaker.button = b.partes["azul speaker"].gameObject;
        azulSpeaker.redButtonSpeakerScript = vermelhoSpeaker;
        azulSpeaker.identificadorSpeaker = vermelhoSpeaker.identificadorSpeaker;
        azulSpeaker.resultadoDosModulosScript = b.resultado;

        RedButtonPintura vermelhoPintura = b.Botao<RedButtonPintura>("pintura", "vermelho");
        vermelhoPintura.button = b.partes["vermelho pintura"].gameObject;
        vermelhoPintura.telaPintura = b.telaPintura.gameObject;
        vermelhoPintura.identificadorPintura = b.identificadores["pintura"].gameObject;
        BlueButtonPintura azulPintura = b.Botao<BlueButtonPintura>("pintura", "azul");
        azulPintura.button = b.partes["azul pintura"].gameObject;
        azulPintura.redButtonPinturaScript = vermelhoPintura;
        azulPintura.identificadorPintura = vermelhoPintura.identificadorPintura;
        azulPintura.resultadoDosModulosScript = b.resultado;

        RedButtonHaiku vermelhoHaiku = b.Botao<RedButtonHaiku>("haiku", "vermelho");
        vermelhoHaiku.button = b.partes["vermelho haiku"].gameObject;
        vermelhoHaiku.telaHaiku = b.telaHaiku.gameObject;
        vermelhoHaiku.identificadorHaiku = b.identificadores["haiku"].gameObject;
        BlueButtonHaiku azulHaiku = b.Botao<BlueButtonHaiku>("haiku", "azul");
        azulHaiku.button = b.partes["azul haiku"].gameObject;
        azulHaiku.redButtonHaikuScript = vermelhoHaiku;
        azulHaiku.identificadorHaiku = vermelhoHaiku.identificadorHaiku;
        azulHaiku.resultadoDosModulosScript = b.resultado;

        // Os fios, um metro um do outro, e o alicate na caixa
        foreach (char letra in "ABCDEFGHIJ")
        {
            // Wires sit one unit apart along x at height 2: letra - 'A' gives 0 for A and 9 for J.
            GameObject fio = Criar(letra.ToString(), null, new Vector3(letra - 'A', 2f, 0f));
            fio.tag = "Fio";
            fio.AddComponent<Collider>();
            // Keyed by the letter name, A to J, which Agir's encosta and corta look up.
            b.fios[fio.name] = fio;
        }
        // The box sits at z = -3. Its children below are made at local zero, so their world
        // position is also (0, 0, -3).
        GameObject caixa = Criar("Caixa", null, new Vector3(0f, 0f, -3f));
        GameObject tampa = Criar("Tampa", caixa);
        b.tampa = tampa.AddComponent<HingeJoint>();
        caixa.AddComponent<BoxAction>().lid = tampa;
        // The pliers are children of the box, so moving them to wire C at (2, 2, 0) stores local
        // (2, 2, 3).
        GameObject alicate = Criar("Alicate", caixa);
        b.alicate = alicate.AddComponent<Alicate>();
        alicate.AddComponent<Collider>();
        b.pegada = alicate.AddComponent<XRGrabInteractableTwoAttached>();
        // Two child transforms that XRGrabInteractableTwoAttached chooses between by the grabbing
        // hand's tag.
        b.pegada.leftAttachTransform = Criar("Encaixe esquerdo", alicate).transform;
        b.pegada.rightAttachTransform = Criar("Encaixe direito", alicate).transform;
        GameObject cadeado = Criar("Cadeado", caixa);
        cadeado.AddComponent<Rigidbody>();
        b.cadeado = cadeado.AddComponent<LockAction>();
        // The lock's collider is on its own child object; Tela reports when it has been destroyed.
        b.cadeado.lockCollider = Criar("Colisor do cadeado", cadeado);
        b.cadeado.lockCollider.AddComponent<Collider>();
        GameObject martelo = Criar("Martelo", null);
        martelo.AddComponent<Collider>();
        b.martelo = martelo.AddComponent<HammerInteraction>();
        b.martelo.lockObject = cadeado;
        b.martelo.box = caixa;
        b.martelo.xrGrabComponent = b.pegada;

        // The wire module is built only now because its red script needs the pliers created above.
        RedButtonWire vermelhoFio = b.Botao<RedButtonWire>("fio", "vermelho");
        vermelhoFio.button = b.partes["vermelho fio"].gameObject;
        vermelhoFio.alicate = b.alicate;
        vermelhoFio.identificadorWire = b.identificadores["fio"].gameObject;
        BlueButtonWire azulFio = b.Botao<BlueButtonWire>("fio", "azul");
        azulFio.button = b.partes["azul fio"].gameObject;
        azulFio.redButtonWireScript = vermelhoFio;
        azulFio.identificadorWire = vermelhoFio.identificadorWire;
        azulFio.resultadoDosModulosScript = b.resultado;

        // The counter gets all ten scripts: five modules, each with red and blue.
        b.contador.redButtonMorse = vermelhoMorse;
        b.contador.blueButtonMorse = azulMorse;
        b.contador.redButtonSpeaker = vermelhoSpeaker;
        b.contador.blueButtonSpeaker = azulSpeaker;
        b.contador.redButtonPintura = vermelhoPintura;
        b.contador.blueButtonPintura = azulPintura;
        b.contador.redButtonHaiku = vermelhoHaiku;
        b.contador.blueButtonHaiku = azulHaiku;
        b.contador.redButtonWire = vermelhoFio;
        b.contador.blueButtonWire = azulFio;

        b.Mao("esquerda", "Left Hand");
        b.Mao("direita", "Right Hand");
        GameObject botao = Criar("Botão", null);
        botao.AddComponent<Collider>();
        b.botao = botao.AddComponent<ButtonInteraction>();
        b.botao.buttonPressSound = new AudioClip { name = "clique" };
        // Created last; Agir's pega calls SelectEnter on it.
        b.interacao = Criar("Interação XR", null).AddComponent<XRInteractionManager>();
        return b;
    }

    /// <summary>
    /// Each new GameObject adds itself to Cena.objetos, so frames reach its scripts from creation
    /// on.
    /// </summary>
    private static GameObject Criar(string nome, GameObject pai, Vector3 posicao = default)
    {
        GameObject objeto = new GameObject(nome);
        // A null pai leaves the object at the root.
        objeto.transform.parent = pai?.transform;
        // The parent setter keeps the world position, which leaves a new origin object at minus
        // the parent's position, e.g. (0, 0, 3) under the box. Setting localPosition after
        // parenting overwrites that, so posicao is relative to the parent.
        objeto.transform.localPosition = posicao;
        return objeto;
    }

    // Um botão do módulo: o gatilho (script, som e collider) e a parte que afunda; o identificador do módulo
    private T Botao<T>(string modulo, string cor) where T : MonoBehaviour, new()
    {
        // Key is colour then module, e.g. "vermelho morse", the same form Agir's aperta builds.
        string chave = cor + " " + modulo;
        // Only the first call for a module creates its identifier image.
        if (!identificadores.ContainsKey(modulo))
        {
            identificadores[modulo] = Criar("Identificador " + modulo, null).AddComponent<Image>();
        }
        GameObject gatilho = Criar("Botão " + chave, null);
        // The AudioSource goes on the same object as the script, whose Start takes its sound from
        // GetComponent<AudioSource>.
        gatilho.AddComponent<AudioSource>();
        gatilho.AddComponent<Collider>();
        gatilhos[chave] = gatilho;
        // The part is a child of the trigger. The script shifts it 0.012 down on press and back up
        // on release, and Tela prints its local position.
        partes[chave] = Criar("Parte do botão " + chave, gatilho).transform;
        // The script sits on the trigger, so SendMessage on the trigger reaches it.
        return gatilho.AddComponent<T>();
    }

    private void Mao(string lado, string tag)
    {
        GameObject mao = Criar("Mão " + lado, null);
        // Tag is "Left Hand" or "Right Hand", the values XRGrabInteractableTwoAttached compares to
        // pick leftAttachTransform or rightAttachTransform.
        mao.tag = tag;
        mao.AddComponent<Collider>();
        mao.AddComponent<XRDirectInteractor>();
        AnimateHandOnInput animacao = mao.AddComponent<AnimateHandOnInput>();
        // Each action wraps a fresh InputAction whose valor Agir's mao case sets directly.
        animacao.pinchAnimationAction = new InputActionProperty(new InputAction());
        animacao.gripAnimationAction = new InputActionProperty(new InputAction());
        // The Animator is on the hand itself; Tela reads its Trigger and Grip floats.
        animacao.handAnimator = mao.AddComponent<Animator>();
        maos[lado] = mao;
    }
}

/*
 * Runs the bomb's physical parts through the shared `Rodada` scene and checks their effects: the
 * hammer unlocking the lid and the grabbable pliers, the pliers' per-hand attach points, the press
 * button, controller input driving the hand animator, and the display snapping back into place.
 * Each test pokes objects through `SendMessage` or the interaction manager, then calls `Rodar` so
 * scripts see the change before the asserts.
 */
using UnityEngine;
using UnityEngine.XR.Interaction.Toolkit;
using Xunit;

public class CaixaEMaosTests : Rodada
{
    [Fact]
    public void MarteloQuebraOCadeadoAbreATampaELiberaOAlicate()
    {
        // Before the lock breaks, the lid motor pushes closed (-90) and the pliers cannot be
        // grabbed; a hit on a hand leaves both unchanged.
        Assert.Equal(-90f, bomba.tampa.motor.targetVelocity);
        Assert.False(bomba.pegada.enabled);
        bomba.martelo.gameObject.SendMessage("OnCollisionEnter", new Collision(bomba.maos["direita"]));
        Assert.False(bomba.pegada.enabled);

        bomba.martelo.gameObject.SendMessage("OnCollisionEnter", new Collision(bomba.cadeado.gameObject));
        Rodar();
        Assert.Null(bomba.cadeado.transform.parent);
        Assert.False(bomba.cadeado.rb.isKinematic);
        // `Assert.True(... == null)` is used instead of `Assert.Null` because the `Object`
        // equality operator counts a destroyed collider as null while the reference itself is
        // still set.
        Assert.True(bomba.cadeado.lockCollider == null);
        Assert.Equal(90f, bomba.tampa.motor.targetVelocity);
        Assert.True(bomba.pegada.enabled);
    }

    [Fact]
    public void AlicateUsaOEncaixeDaMaoQueOPegaESoDepoisDoMartelo()
    {
        XRBaseInteractor esquerda = bomba.maos["esquerda"].GetComponent<XRBaseInteractor>();
        XRBaseInteractor direita = bomba.maos["direita"].GetComponent<XRBaseInteractor>();
        // `SelectEnter` refuses a disabled interactable, so a grab before the hammer hits leaves
        // nothing selected.
        bomba.interacao.SelectEnter(esquerda, bomba.pegada);
        Assert.False(bomba.pegada.isSelected);

        // The grab right after the collision message succeeds with no `Rodar` in between, so the
        // pliers must be enabled during `OnCollisionEnter` itself.
        bomba.martelo.gameObject.SendMessage("OnCollisionEnter", new Collision(bomba.cadeado.gameObject));
        bomba.interacao.SelectEnter(esquerda, bomba.pegada);
        Assert.Same(esquerda, bomba.pegada.firstInteractorSelecting);
        Assert.Same(bomba.pegada.leftAttachTransform, bomba.pegada.attachTransform);
        bomba.interacao.SelectEnter(direita, bomba.pegada);
        Assert.Same(bomba.pegada.rightAttachTransform, bomba.pegada.attachTransform);
    }

    [Fact]
    public void BotaoAfundaComAMaoTocaEAvisaEVoltaQuandoElaSai()
    {
        int avisos = 0;
        bomba.botao.onButtonPressed.AddListener(() => avisos++);
        // A wire's collider must not press the button; only the hand entering afterwards sinks it.
        bomba.botao.gameObject.SendMessage("OnTriggerEnter", bomba.fios["A"].GetComponent<Collider>());
        Rodar(70);
        Assert.Equal(0f, bomba.botao.transform.localPosition.y);

        Collider mao = bomba.maos["esquerda"].GetComponent<Collider>();
        bomba.botao.gameObject.SendMessage("OnTriggerEnter", mao);
        Rodar(70);
        // After 70 steps the button sits 0.1 below rest, within 0.002, and the listener has fired
        // once.
        Assert.Equal(-0.1f, bomba.botao.transform.localPosition.y, 0.002f);
        Assert.True(bomba.botao.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1, avisos);

        bomba.botao.gameObject.SendMessage("OnTriggerExit", mao);
        Rodar(70);
        Assert.Equal(0f, bomba.botao.transform.localPosition.y, 0.002f);
    }

    [Fact]
    public void GatilhoEApertoDoControleChegamAoAnimatorDaMao()
    {
        AnimateHandOnInput mao = bomba.maos["direita"].GetComponent<AnimateHandOnInput>();
        mao.pinchAnimationAction.action.valor = 0.25f;
        mao.gripAnimationAction.action.valor = 0.75f;
        Rodar();

        // One step is enough for the trigger (pinch) and grip values to land in the animator's
        // "Trigger" and "Grip" floats.
        Assert.Equal(0.25f, mao.handAnimator.GetFloat("Trigger"));
        Assert.Equal(0.75f, mao.handAnimator.GetFloat("Grip"));
    }

    [Fact]
    public void VisorVoltaAoLugarNoLateUpdate()
    {
        Transform visor = bomba.visor.transform;
        // Position, a 90° turn about Y, and double scale are all disturbed at once; a single step
        // must undo each.
        visor.localPosition += new Vector3(0.5f, 0.5f, 0f);
        visor.localRotation = new Quaternion(0f, 0.7071f, 0f, 0.7071f);
        visor.localScale = new Vector3(2f, 2f, 2f);
        Rodar();

        Assert.Equal(0f, visor.localPosition.magnitude);
        Assert.Equal(Quaternion.identity, visor.localRotation);
        Assert.Equal(1f, visor.localScale.x);
    }
}

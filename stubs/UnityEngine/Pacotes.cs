// Substituto (stand-in) dos pacotes Unity que os scripts usam: eventos, uGUI, Video, TextMeshPro,
// Input System e XR Interaction Toolkit. Só os membros chamados, mais o que o anfitrião precisa para agir.
namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction ouvintes;

        public void AddListener(UnityAction call)
        {
            ouvintes += call;
        }

        public void Invoke()
        {
            ouvintes?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public event EventHandler loopPointReached;

        // O anfitrião avisa que o vídeo chegou ao fim
        public void ChegarAoFim()
        {
            loopPointReached?.Invoke(this);
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Behaviour
    {
        public string text;
    }
}

namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        // O valor que o controle dá, posto pelo anfitrião
        public float valor;

        public T ReadValue<T>() where T : struct => (T)(object)valor;
    }

    public struct InputActionProperty
    {
        public InputActionProperty(InputAction action)
        {
            this.action = action;
        }

        public InputAction action { get; }
    }
}

namespace UnityEngine.XR.Interaction.Toolkit
{
    public class XRBaseInteractor : MonoBehaviour
    {
    }

    public class XRDirectInteractor : XRBaseInteractor
    {
    }

    public class SelectEnterEventArgs
    {
        public XRBaseInteractor interactorObject;
    }

    public class XRGrabInteractable : MonoBehaviour
    {
        public Transform attachTransform;

        public XRBaseInteractor firstInteractorSelecting { get; private set; }
        public bool isSelected => firstInteractorSelecting != null;

        protected virtual void OnSelectEntering(SelectEnterEventArgs args)
        {
            firstInteractorSelecting = args.interactorObject;
        }

        internal void Selecionar(SelectEnterEventArgs args)
        {
            OnSelectEntering(args);
        }
    }

    public class XRInteractionManager : MonoBehaviour
    {
        // Como o anfitrião pega um objeto; recusa um interactable desabilitado
        public void SelectEnter(XRBaseInteractor interactor, XRGrabInteractable interactable)
        {
            if (interactable.isActiveAndEnabled)
            {
                interactable.Selecionar(new SelectEnterEventArgs { interactorObject = interactor });
            }
        }
    }
}

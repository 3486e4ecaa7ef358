using UnityEngine;
using UnityEngine.XR.Interaction.Toolkit;

public class XRGrabInteractableTwoAttached : XRGrabInteractable
{
    public Transform leftAttachTransform;   // Ponto de encaixe da mão esquerda
    public Transform rightAttachTransform;  // Ponto de encaixe da mão direita

    protected override void OnSelectEntering(SelectEnterEventArgs args)
    {
        // Usa o ponto de encaixe da mão que pegou o objeto
        if (args.interactorObject.transform.CompareTag("Left Hand"))
        {
            attachTransform = leftAttachTransform;
        }
        else if (args.interactorObject.transform.CompareTag("Right Hand"))
        {
            attachTransform = rightAttachTransform;
        }

        base.OnSelectEntering(args);
    }
}

/*
 * When this object hits lockObject, it unlocks the lock, opens the box and enables the grab
 * component that Start disabled.
 */
using UnityEngine;

public class HammerInteraction : MonoBehaviour
{
    public GameObject lockObject;
    public GameObject box;
    public XRGrabInteractableTwoAttached xrGrabComponent;
    void Start()
    {
        xrGrabComponent.enabled = false;
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject == lockObject)
        {
            lockObject.GetComponent<LockAction>().Unlock();
            box.GetComponent<BoxAction>().OpenBox();
            xrGrabComponent.enabled = true;
        }
    }

}

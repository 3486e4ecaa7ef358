/*
 * Keeps the lock kinematic until Unlock detaches it from its parent, hands it to physics and
 * destroys lockCollider.
 */
using UnityEngine;

public class LockAction : MonoBehaviour
{
    public Rigidbody rb;
    public GameObject lockCollider;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        rb.isKinematic = true;
    }

    public void Unlock(){
        transform.parent = null;
        rb.isKinematic = false;
        Destroy(lockCollider);
    }
}

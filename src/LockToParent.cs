/*
 * Records the local position, rotation and scale in Start and writes them back every LateUpdate,
 * so changes made during the frame's Update calls are undone and the object keeps its offset from
 * its parent.
 */
using UnityEngine;

public class LockToParent : MonoBehaviour
{

    private Vector3 initialLocalPosition;
    private Quaternion initialLocalRotation;
    private Vector3 initialLocalScale;
    // Start is called before the first frame update
    void Start()
    {
        initialLocalPosition = transform.localPosition;
        initialLocalRotation = transform.localRotation;
        initialLocalScale = transform.localScale;    
    }

    void LateUpdate()
    {
        transform.localPosition = initialLocalPosition;
        transform.localRotation = initialLocalRotation;
        transform.localScale = initialLocalScale;
    }
}

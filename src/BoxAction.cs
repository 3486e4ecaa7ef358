/*
 * Drives a box lid with its HingeJoint motor. Start runs the motor at -90 with force 100; OpenBox
 * reverses it to +90, only once.
 */
using UnityEngine;

public class BoxAction : MonoBehaviour
{
     private bool isOpen;
     public GameObject lid;

    void Start()
    {
        HingeJoint hinge = lid.GetComponent<HingeJoint>();
        hinge.useMotor = true;
        JointMotor motor = hinge.motor;
        motor.force = 100f;
        motor.targetVelocity = -90f;
        // JointMotor is a struct, so the edited copy must be assigned back to take effect.
        hinge.motor = motor;
    }

    public void OpenBox()
    {
        if (!isOpen) {
            HingeJoint hinge = lid.GetComponent<HingeJoint>();
            JointMotor motor = hinge.motor;
            motor.force = 100f;
            motor.targetVelocity = 90f;
            hinge.motor = motor;
            Debug.Log("Caixa aberta!");
            isOpen = true;
        }
    }
}

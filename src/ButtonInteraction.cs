/*
 * Animates a button touched by objects tagged "Left Hand" or "Right Hand". Entering sinks it
 * pressDepth below its starting local position, plays the clip and fires onButtonPressed; leaving
 * moves it back. Motion runs in a coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class ButtonInteraction : MonoBehaviour
{
    public AudioClip buttonPressSound;
    public float pressDepth = 0.1f;
    public float pressSpeed = 0.1f;

    private AudioSource audioSource;
    private Vector3 originalPosition;

    public UnityEvent onButtonPressed;

    void Start()
    {
        audioSource = gameObject.AddComponent<AudioSource>();
        audioSource.clip = buttonPressSound;
        originalPosition = transform.localPosition;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Left Hand") || other.CompareTag("Right Hand"))
        {
            // Stopping the running move first keeps a press and a release coroutine from both
            // moving the button.
            StopAllCoroutines();
            StartCoroutine(MoveButton(originalPosition - new Vector3(0, pressDepth, 0)));
            audioSource.Play();
            onButtonPressed.Invoke();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Left Hand") || other.CompareTag("Right Hand"))
        {
            StopAllCoroutines();
            StartCoroutine(MoveButton(originalPosition));
        }
    }

    IEnumerator MoveButton(Vector3 targetPosition)
    {
        // Stops within 0.001 units of the target; with pressSpeed 0.1 and pressDepth 0.1, a full
        // press takes about one second.
        while (Vector3.Distance(transform.localPosition, targetPosition) > 0.001f)
        {
            transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPosition, pressSpeed * Time.deltaTime);
            yield return null;
        }
    }
}

/*
 * Confirms the painting module's answer. While armed, any trigger collider that enters sinks the
 * button, plays its sound and fires onPress. It then compares the red button's answer with
 * modulo5.GetResposta(), shows the "acertou" or "errou" sprite, and adds a success or a failure to
 * ResultadoDosModulos. CountdownTimer arms it through SetButtonActive once its video ends.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class BlueButtonPintura : MonoBehaviour
{
    public GameObject button;
    public RedButtonPintura redButtonPinturaScript;  // Referência para o script RedButtonPintura
    public GameObject identificadorPintura;  // Referência ao GameObject do botão que controla a imagem
    public ResultadoDosModulos resultadoDosModulosScript;

    public UnityEvent onPress;
    public UnityEvent onRelease;

    GameObject presser;
    AudioSource sound;

    bool isPressed;
    /// <summary>
    /// Starts false, so touches are ignored until SetButtonActive(true) is called.
    /// </summary>
    bool isButtonActive = false;  // Novo controle de estado

    void Start()
    {
        sound = GetComponent<AudioSource>();
        isPressed = false;
    }

    public void SetButtonActive(bool isActive)
    {
        isButtonActive = isActive;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (isButtonActive && !isPressed)  // Verifica se o botão está ativo
        {
            // Sinks by 0.012 local units; OnTriggerExit raises it by the same amount, so the rest
            // position holds only if each press is followed by an exit of the same presser.
            button.transform.localPosition += new Vector3(0, -0.012f, 0);
            presser = other.gameObject;
            onPress.Invoke();
            sound.Play();
            isPressed = true;

            // With no red button linked, a press only animates and sounds; nothing is scored and
            // the button stays armed.
            if (redButtonPinturaScript != null)
            {
                Debug.Log("Chegou aqui!!");
                string respostaUsuario = redButtonPinturaScript.GetRespostaUsuario();
                string respostaCorreta = modulo5.GetResposta();

                // String == is ordinal and case-sensitive, so answers that differ only in letter
                // case count as wrong.
                if (respostaUsuario == respostaCorreta)
                {
                    TrocarImagem("acertou");
                    resultadoDosModulosScript.Sucessos += 1;
                }
                else
                {
                    TrocarImagem("errou");
                    resultadoDosModulosScript.Falhas += 1;
                }

                redButtonPinturaScript.SetButtonActive(false);
                SetButtonActive(false);  // A resposta só é conferida uma vez
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // The release does not check isButtonActive, so the button still rises after the press
        // disarmed it.
        if (other.gameObject == presser)
        {
            button.transform.localPosition += new Vector3(0, 0.012f, 0);
            onRelease.Invoke();
            isPressed = false;
            presser = null;
        }
    }

    private void TrocarImagem(string nomeImagem)
    {
        // For example, "errou" loads Resources/Images/errou; if no sprite is found, only an error
        // is logged and the current image stays.
        string caminhoImagem = "Images/" + nomeImagem;
        Sprite novaImagem = Resources.Load<Sprite>(caminhoImagem);
        if (novaImagem != null)
        {
            identificadorPintura.GetComponent<Image>().sprite = novaImagem;
        }
        else
        {
            Debug.LogError("Imagem não encontrada: " + caminhoImagem);
        }
    }
}

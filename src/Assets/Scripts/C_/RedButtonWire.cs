using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;

public class RedButtonWire : MonoBehaviour
{
    public GameObject button;
    public GameObject identificadorWire;
    public Alicate alicate;       // Alicate que corta os fios
    public UnityEvent onPress;
    public UnityEvent onRelease;
    private GameObject presser;
    private AudioSource sound;
    private bool isPressed;

    private bool isButtonActive; // Indica se o botão está ativo

    void Start()
    {
        modulo4.iniciar();
        sound = GetComponent<AudioSource>();
        isPressed = false;
    }

    public void SetButtonActive(bool isActive)
    {
        isButtonActive = isActive; // Define se o botão está ativo externamente
    }

    // A resposta do usuário são os fios que ele cortou com o alicate
    public List<string> GetRespostaUsuario()
    {
        return alicate.GetFiosCortados();
    }

    private void OnTriggerEnter(Collider other)
    {
        if (isButtonActive && !isPressed)
        {
            button.transform.localPosition += new Vector3(0f, -0.012f, 0f);
            presser = other.gameObject;
            onPress.Invoke();
            sound.Play();
            isPressed = true;

            try
            {
                int number = modulo4.GetCodigo();
                TrocarImagem(number); // Altera a imagem na tela
            }
            catch (System.Exception ex)
            {
                Debug.LogError($"Erro ao processar o evento: {ex.Message}");
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject == presser)
        {
            button.transform.localPosition += new Vector3(0f, 0.012f, 0f);
            onRelease.Invoke();
            isPressed = false;
            presser = null;
        }
    }

    // Muda o sprite do identificador do módulo
    private void TrocarImagem(int codigo)
    {
        // Caminho do Objeto Image
        string imagePath = $"Images/manual/{codigo}";

        // Tenta carregar a imagem correspondente
        Sprite imagem = Resources.Load<Sprite>(imagePath);
        if (imagem != null)
        {
            // Atualiza o Sprite do componente Image
            UnityEngine.UI.Image imgComponent = identificadorWire.GetComponent<UnityEngine.UI.Image>();
            imgComponent.sprite = imagem;
        }
        else
        {
            Debug.LogError($"Imagem não encontrada: {imagePath}");
        }
    }
}

using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using System.IO;

/// <summary>
/// Red button for the haiku module. It ignores presses until SetButtonActive(true), and only the
/// second accepted press runs getEmotion.py with its output hidden.
/// </summary>
public class RedButtonHaiku : MonoBehaviour
{
    public GameObject button;
    public GameObject identificadorHaiku;
    public GameObject telaHaiku;
    public UnityEvent onPress;
    public UnityEvent onRelease;
    private GameObject presser;
    private AudioSource sound;
    private bool isPressed;

    private bool isButtonActive; // Indica se o botão está ativo
    private int numberRedPress;

    private string relativePath = "Assets/Scripts/Python/getEmotion.py";
    private string respostaUsuario; // Resposta armazenada do usuário

    void Start()
    {
        // modulo7.iniciar must run before any press, because each press reads its codigo and opcao
        // to choose the sprites.
        modulo7.iniciar();
        sound = GetComponent<AudioSource>();
        isPressed = false;
    }

    public void SetButtonActive(bool isActive)
    {
        isButtonActive = isActive; // Define se o botão está ativo externamente
    }

    public string GetRespostaUsuario()
    {
        return respostaUsuario;
    }

    private IEnumerator ExecutePythonScript()
    {
        if (isButtonActive == false)
        {
            yield break; // Não executa se o botão não estiver ativo
        }

        // Executa o script Python e aguarda o arquivo gerado
        CallPythonScript.RunPythonScript(relativePath, "true", "emotion_input.txt");

        // Aguarda até o arquivo estar disponível
        while (!File.Exists("emotion_input.txt"))
        {
            // Polls with no timeout. If the script never writes the file, this coroutine keeps
            // waiting until the object is disabled or destroyed.
            yield return new WaitForSeconds(0.5f); // Tempo de espera ajustável
        }

        // Lê o conteúdo do arquivo
        respostaUsuario = File.ReadAllText("emotion_input.txt");

        Debug.Log("Entrada do usuário recebida: " + respostaUsuario);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (isButtonActive && !isPressed) // Verifica se está ativo
        {
            // Moves the cap down 0.012 local units. OnTriggerExit adds the same amount back, so
            // the two offsets must stay equal.
            button.transform.localPosition += new Vector3(0f, -0.012f, 0f);
            // Only this collider can release the button. Other colliders entering or leaving while
            // it is pressed are ignored.
            presser = other.gameObject;
            onPress.Invoke();
            sound.Play();
            isPressed = true;
            // The counter stops at 3, so the == 2 check below matches exactly once. Press 1 only
            // changes images, press 2 also starts the script, and later presses only change
            // images.
            if (numberRedPress < 3) numberRedPress++;

            try
            {
                int number = modulo7.GetCodigo();
                int numberTela = modulo7.GetOpcao();
                TrocarImagem(number); // Altera a imagem na tela
                ImagemTela(numberTela); // Altera a imagem do haiku na tela

                if (numberRedPress == 2)
                {
                    StartCoroutine(ExecutePythonScript());
                }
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

    /// <summary>
    /// Loads from a Resources folder. For example, codigo 4 loads "Images/manual/4". A missing
    /// sprite only logs an error and leaves the current image.
    /// </summary>
    private void TrocarImagem(int codigo)
    {
        // Caminho do Objeto Image
        string imagePath = $"Images/manual/{codigo}";

        // Tenta carregar a imagem correspondente
        Sprite imagem = Resources.Load<Sprite>(imagePath);
        if (imagem != null)
        {
            // Atualiza o Sprite do componente Image
            UnityEngine.UI.Image imgComponent = identificadorHaiku.GetComponent<UnityEngine.UI.Image>();
            imgComponent.sprite = imagem;
        }
        else
        {
            Debug.LogError($"Imagem não encontrada: {imagePath}");
        }
    }

    void ImagemTela(int opcao)
    {
        // Caminho do Objeto Image
        string imagePath = $"Images/haiku/{opcao}";

        // Tenta carregar a imagem correspondente
        Sprite imagem = Resources.Load<Sprite>(imagePath);
        if (imagem != null)
        {
            // Atualiza o Sprite do componente Image
            UnityEngine.UI.Image imgComponent = telaHaiku.GetComponent<UnityEngine.UI.Image>();
            imgComponent.sprite = imagem;
        }
        else
        {
            Debug.LogError($"Imagem não encontrada: {imagePath}");
        }
    }
}

using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using System.IO;

public class RedButtonSpeaker : MonoBehaviour
{
    public GameObject button;
    public AudioSource speaker;   // Alto-falante que tocará a música
    public GameObject identificadorSpeaker;
    public UnityEvent onPress;
    public UnityEvent onRelease;
    private GameObject presser;
    private AudioSource sound;
    private bool isPressed;
    private string relativePath = "Assets/Scripts/Python/createConsole.py";
    private string respostaUsuario; // Resposta armazenada do usuário

    private bool isButtonActive; // Indica se o botão está ativo

    void Start()
    {
        modulo3.iniciar();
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
        CallPythonScript.RunPythonScript(relativePath, "false", "speaker_input.txt");

        // Aguarda até o arquivo estar disponível
        while (!File.Exists("speaker_input.txt"))
        {
            yield return new WaitForSeconds(0.5f); // Tempo de espera ajustável
        }

        // Lê o conteúdo do arquivo
        respostaUsuario = File.ReadAllText("speaker_input.txt");

        Debug.Log("Usuário respondeu no módulo SPEAKER: " + respostaUsuario);
    }

    // Toca a música quando o botão for pressionado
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
                int number = modulo3.GetCodigo();
                string musica = modulo3.GetOpcao();
                TrocarImagem(number); // Altera a imagem na tela
                TocarMusica(musica); // Toca a música no alto-falante

                // Executa o script externo
                StartCoroutine(ExecutePythonScript());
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
            UnityEngine.UI.Image imgComponent = identificadorSpeaker.GetComponent<UnityEngine.UI.Image>();
            imgComponent.sprite = imagem;
        }
        else
        {
            Debug.LogError($"Imagem não encontrada: {imagePath}");
        }
    }

    // Toca a música sorteada no alto-falante
    private void TocarMusica(string musica)
    {
        // Caminho do AudioClip
        string audioPath = $"Musicas/{musica}";

        // Tenta carregar a música correspondente
        AudioClip clip = Resources.Load<AudioClip>(audioPath);
        if (clip != null)
        {
            speaker.clip = clip;
            speaker.Play();
        }
        else
        {
            Debug.LogError($"Música não encontrada: {audioPath}");
        }
    }
}

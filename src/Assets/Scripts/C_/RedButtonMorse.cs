using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Red button for the Morse module. Every accepted press starts createConsole.py in a visible
/// console window. The first press also starts blinking modulo1's answer on the white LED.
/// </summary>
public class RedButtonMorse : MonoBehaviour
{
    public GameObject button;
    public Light ledBranco;       // LED que enviará o sinal de Morse
    public GameObject identificadorMorse;
    public UnityEvent onPress;
    public UnityEvent onRelease;
    private GameObject presser;
    private AudioSource sound;
    private bool isPressed;
    private bool isMorseActive;  // Só ativa o Morse na primeira vez
    private string relativePath = "Assets/Scripts/Python/createConsole.py";
    private Coroutine morseCoroutine; // Armazena a coroutina para pará-la depois
    private string respostaUsuario; // Resposta armazenada do usuário

    private bool isButtonActive; // Indica se o botão está ativo

    void Start()
    {
        // modulo1.iniciar must run before a press calls GetCodigo and GetResposta.
        modulo1.iniciar();
        sound = GetComponent<AudioSource>();
        isPressed = false;
        ledBranco.enabled = false;    // Começa com o LED apagado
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
        CallPythonScript.RunPythonScript(relativePath, "false", "morse_input.txt");

        // Aguarda até o arquivo estar disponível
        while (!File.Exists("morse_input.txt"))
        {
            yield return new WaitForSeconds(0.5f); // Tempo de espera ajustável
        }

        // Lê o conteúdo do arquivo
        respostaUsuario = File.ReadAllText("morse_input.txt");

        Debug.Log("Usuário respondeu no módulo MORSE: " + respostaUsuario);
    }

    // Ativa o Morse quando o botão for pressionado
    private void OnTriggerEnter(Collider other)
    {
        if (isButtonActive && !isPressed)
        {
            button.transform.localPosition += new Vector3(0f, -0.012f, 0f);
            presser = other.gameObject;
            onPress.Invoke();
            sound.Play();
            // There is no press counter here, so every press while the button is active starts a
            // new script process and a new polling coroutine.
            isPressed = true;
            
            try
            {
                int number = modulo1.GetCodigo();
                string resposta = modulo1.GetResposta();
                TrocarImagem(number); // Altera a imagem na tela
                
                // Ativa o Morse Code apenas uma vez
                if (!isMorseActive) 
                {
                    // The handle is kept because SinalizarMorse never ends by itself.
                    // StopMorseSignal is the only thing that stops it.
                    morseCoroutine = StartCoroutine(SinalizarMorse(resposta));
                    isMorseActive = true;
                    Debug.Log("Morse Ativo");
                }
                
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
            UnityEngine.UI.Image imgComponent = identificadorMorse.GetComponent<UnityEngine.UI.Image>();
            imgComponent.sprite = imagem;
        }
        else
        {
            Debug.LogError($"Imagem não encontrada: {imagePath}");
        }
    }

    // Método para sinalizar Morse com o LED
    private IEnumerator SinalizarMorse(string resposta)
    {
        // Dicionário com o código Morse para letras
        Dictionary<char, string> morseCode = new()
        {
            { 'A', ".-" },    { 'B', "-..." },  { 'C', "-.-." },  { 'D', "-.." },  { 'E', "." },
            { 'F', "..-." },  { 'G', "--." },   { 'H', "...." },  { 'I', ".." },   { 'J', ".---" },
            { 'K', "-.-" },   { 'L', ".-.." },  { 'M', "--" },    { 'N', "-." },   { 'O', "---" },
            { 'P', ".--." },  { 'Q', "--.-" },  { 'R', ".-." },   { 'S', "..." },  { 'T', "-" },
            { 'U', "..-" },   { 'V', "...-" },  { 'W', ".--" },   { 'X', "-..-" }, { 'Y', "-.--" },
            { 'Z', "--.." }
        };

        // Tempo padrão para pontos e traços
        Dictionary<char, float> tempos = new()
        {
            { '.', 0.5f }, // Tempo para pontos
            { '-', 1.5f }  // Tempo para traços
        };

        // Loop infinito para repetir o sinal Morse
        while (true)
        {
            // Characters with no entry in the table, such as digits, spaces and accented letters,
            // are skipped with no pause.
            foreach (char letras in resposta.ToUpper())  // Converte a resposta para maiúsculas (para pegar as chaves do dicionário 'morseCode')
            {
                if (morseCode.ContainsKey(letras))
                {
                    // Timing example: "A" (".-") lights 0.5 s, is dark 0.5 s, lights 1.5 s, is
                    // dark 0.5 s, then waits 1.5 s before the next letter, 4.5 s in all.
                    string codigomorse = morseCode[letras];

                    foreach (char codigo in codigomorse)
                    {
                        AcenderLED();
                        // tempos only has '.' and '-'. That covers every character in the
                        // morseCode strings, so new table entries must use only those two.
                        yield return new WaitForSeconds(tempos[codigo]);

                        DesligarLED();
                        yield return new WaitForSeconds(0.5f); // Pausa entre os símbolos
                    }

                    yield return new WaitForSeconds(1.5f); // Pausa entre as letras
                }
            }

            // If resposta has no letters in the table, each pass only waits these 3 seconds.
            yield return new WaitForSeconds(3f); // Pausa antes de repetir a resposta
        }
    }

    // Parar o sinal Morse
    public void StopMorseSignal()
    {
        // Clearing isMorseActive lets the next press start the signal again from the first letter.
        if (isMorseActive && morseCoroutine != null)
        {
            StopCoroutine(morseCoroutine);
            morseCoroutine = null;
            DesligarLED();
            isMorseActive = false;
        }
    }

    // Método para acender o LED
    private void AcenderLED()
    {
        ledBranco.enabled = true;
    }

    // Método para apagar o LED
    private void DesligarLED()
    {
        ledBranco.enabled = false;
    }
}

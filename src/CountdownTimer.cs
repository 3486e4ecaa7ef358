using UnityEngine;
using UnityEngine.UI;  // Necessário para trabalhar com UI
using TMPro;
using UnityEngine.Video;

public class CountdownTimer : MonoBehaviour
{
    public float totalTime = 300f;  // Tempo total em segundos
    public TextMeshProUGUI countdownText;  // Texto do TextMeshPro UI para exibir o contador
    public VideoPlayer videoPlayer;  // Referência para o VideoPlayer

    public float timeRemaining;  // Tempo restante
    private bool countdownStarted;  // Controle de início da contagem
    public RedButtonMorse redButtonMorse;
    public BlueButtonMorse blueButtonMorse;

    public RedButtonSpeaker redButtonSpeaker;
    public BlueButtonSpeaker blueButtonSpeaker;

    public RedButtonPintura redButtonPintura;
    public BlueButtonPintura blueButtonPintura;

    public RedButtonHaiku redButtonHaiku;
    public BlueButtonHaiku blueButtonHaiku;

    public RedButtonWire redButtonWire;
    public BlueButtonWire blueButtonWire;
    void Start()
    {
        timeRemaining = totalTime;

        // Registra um evento para detectar o fim do vídeo
        videoPlayer.loopPointReached += OnVideoEnd;

        // Desabilita os botões inicialmente
        redButtonMorse.SetButtonActive(false);
        blueButtonMorse.SetButtonActive(false);
        redButtonSpeaker.SetButtonActive(false);
        blueButtonSpeaker.SetButtonActive(false);
        redButtonPintura.SetButtonActive(false);
        blueButtonPintura.SetButtonActive(false);
        redButtonHaiku.SetButtonActive(false);
        blueButtonHaiku.SetButtonActive(false);
        redButtonWire.SetButtonActive(false);
        blueButtonWire.SetButtonActive(false);
    }

    void Update()
    {
        if (countdownStarted)
        {
            // Nothing else happens at zero. The value is only clamped, and the text keeps its last
            // value.
            if (timeRemaining > 0)
            {
                // The clock only runs after OnVideoEnd, so time spent watching the intro is not
                // counted.
                timeRemaining -= Time.deltaTime;
                DisplayTime(timeRemaining);  // Exibe o tempo restante no UI
            }
            else
            {
                timeRemaining = 0;  // Para no 0 para evitar valores negativos
            }
        }
    }

    /// <summary>
    /// Starts the countdown and enables every module's red and blue buttons together.
    /// </summary>
    void OnVideoEnd(VideoPlayer vp)
    {
        // Inicia a contagem após o vídeo terminar e habilita os botões
        countdownStarted = true;
        redButtonMorse.SetButtonActive(true);
        blueButtonMorse.SetButtonActive(true);
        redButtonSpeaker.SetButtonActive(true);
        blueButtonSpeaker.SetButtonActive(true);
        redButtonPintura.SetButtonActive(true);
        blueButtonPintura.SetButtonActive(true);
        redButtonHaiku.SetButtonActive(true);
        blueButtonHaiku.SetButtonActive(true);
        redButtonWire.SetButtonActive(true);
        blueButtonWire.SetButtonActive(true);
    }

    /// <summary>
    /// Formats seconds as mm:ss.
    /// </summary>
    void DisplayTime(float timeToDisplay)
    {
        // Adding one shows the current whole second rounded up. For example, 125.3 becomes 126.3
        // and shows "02:06", and 0.4 shows "00:01" instead of "00:00".
        timeToDisplay += 1;  // Corrige o delay
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);
        // Minutes are not capped, so values of 100 minutes or more print three digits.
        countdownText.text = string.Format("{0:00}:{1:00}", minutes, seconds);  // Atualiza o texto do UI
    }
}

using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Uma rodada nova a cada teste: a cena do exemplo, montada e rodada como o anfitrião faz, com src/ por pasta
// de trabalho. Os scripts Python leem a entrada padrão, que um teste não digita: no lugar do python roda
// 'true', e o teste grava o arquivo de resposta que o script gravaria.
public abstract class Rodada
{
    protected readonly Bomba bomba;

    protected Rodada()
    {
        string pasta = AppContext.BaseDirectory;
        // Climbs up from the test binaries until the folder holding src/Game.csproj is found.
        while (!File.Exists(Path.Combine(pasta, "src", "Game.csproj")))
        {
            pasta = Path.GetDirectoryName(pasta);
        }
        // The answer files (obj_input.txt and the others) are relative paths, so they land in src.
        Directory.SetCurrentDirectory(Path.Combine(pasta, "src"));
        // The field is static and keeps its value across tests, so it is reset in case a test
        // replaced it.
        UsarComoPython("true");
        Cena.Limpar();
        bomba = Bomba.Montar();
        // One frame runs before the test body sees the bomb.
        Rodar();
    }

    // O programa que o CallPythonScript roda no lugar do python
    protected static void UsarComoPython(string programa)
    {
        // A private static field set by reflection; renaming pythonPath makes GetField return null
        // and this line fail.
        typeof(CallPythonScript).GetField("pythonPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, programa);
    }

    protected static void Rodar(int quadros = 1)
    {
        for (int i = 0; i < quadros; i++)
        {
            // Fixed steps of 1/60 s, so 60 frames is one second of game time.
            Cena.Quadro(1f / 60f);
        }
    }

    protected void FimDoVideo()
    {
        bomba.video.ChegarAoFim();
        Rodar();
    }

    // A mão direita encosta no botão ("vermelho morse", "azul fio"...) e sai
    protected void Apertar(string botao)
    {
        Collider mao = bomba.maos["direita"].GetComponent<Collider>();
        bomba.gatilhos[botao].SendMessage("OnTriggerEnter", mao);
        // A frame after touching and another after leaving, so the button sees both.
        Rodar();
        bomba.gatilhos[botao].SendMessage("OnTriggerExit", mao);
        Rodar();
    }

    // O que o script Python gravaria; a corrotina do botão o lê em até meio segundo
    protected static void Responder(string arquivo, string resposta)
    {
        File.WriteAllText(arquivo, resposta);
        // 31 frames is about 0.52 s, just past the half second.
        Rodar(31);
    }

    protected string Identificador(string modulo) => bomba.identificadores[modulo].sprite?.name;

    // Um botão vivo afunda enquanto a mão o toca
    protected bool Afunda(string botao)
    {
        Collider mao = bomba.maos["esquerda"].GetComponent<Collider>();
        bomba.gatilhos[botao].SendMessage("OnTriggerEnter", mao);
        // Read right after the touch, with no frame in between.
        bool afundou = bomba.partes[botao].localPosition.y < 0f;
        bomba.gatilhos[botao].SendMessage("OnTriggerExit", mao);
        return afundou;
    }

    protected void Cortar(string fio, bool encostando)
    {
        if (encostando)
        {
            bomba.alicate.gameObject.SendMessage("OnTriggerEnter", bomba.fios[fio].GetComponent<Collider>());
        }
        else
        {
            bomba.alicate.transform.position = bomba.fios[fio].transform.position;
            Input.Apertar("Fire1");
        }
        Rodar();
    }
}

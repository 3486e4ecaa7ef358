/*
 * Plays each bomb module through the `Rodada` helpers: ending the intro video, pressing red and
 * blue buttons, writing the answer files the external scripts would produce, and cutting wires.
 * Tests then read the identifier screens, the result counters and the LED. The countdown and LED
 * timings assume sixty `Rodar` steps per second.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class ModulosTests : Rodada
{
    static readonly string[] Modulos = { "morse", "speaker", "pintura", "haiku", "fio" };

    [Fact]
    public void FimDoVideoIniciaAContagemEAcordaOsBotoes()
    {
        // Until the video ends, no red or blue button of any module sinks and no identifier shows
        // anything, even after 120 steps.
        Assert.All(Modulos, m => Assert.False(Afunda("vermelho " + m) || Afunda("azul " + m)));
        Assert.All(Modulos, m => Assert.Null(Identificador(m)));
        Rodar(120);
        Assert.Null(bomba.visor.text);

        FimDoVideo();
        // Ending the video sets the timer to 05:00; sixty steps later it reads 04:59.
        Assert.Equal("05:00", bomba.visor.text);
        Rodar(60);
        Assert.Equal("04:59", bomba.visor.text);
        Assert.All(Modulos, m => Assert.True(Afunda("vermelho " + m)));
        Assert.All(Modulos, m => Assert.True(Afunda("azul " + m)));
    }

    [Fact]
    public void MorseMostraOManualPiscaEAceitaARespostaCerta()
    {
        FimDoVideo();
        Apertar("vermelho morse");
        Assert.Equal(modulo1.GetCodigo().ToString(), Identificador("morse"));
        Assert.True(bomba.led.enabled);
        // The answer is written to the file the morse button waits for, standing in for the
        // external script's output.
        Responder("morse_input.txt", modulo1.GetResposta());
        Apertar("azul morse");

        Assert.Equal("acertou", Identificador("morse"));
        Assert.Equal(1, bomba.resultado.Sucessos);
        // After a correct answer the LED stays off for 600 steps (ten seconds), and the red button
        // no longer sinks.
        for (int i = 0; i < 600; i++)
        {
            Rodar();
            Assert.False(bomba.led.enabled);
        }
        Assert.False(Afunda("vermelho morse"));
    }

    [Fact]
    public void SpeakerTocaAMusicaEAceitaONumeroCerto()
    {
        FimDoVideo();
        Apertar("vermelho speaker");
        Assert.Equal(modulo3.GetCodigo().ToString(), Identificador("speaker"));
        Assert.Equal(modulo3.GetOpcao(), bomba.altoFalante.clip.name);
        Assert.True(bomba.altoFalante.isPlaying);
        Responder("speaker_input.txt", modulo3.GetResposta().ToString());
        Apertar("azul speaker");

        Assert.Equal("acertou", Identificador("speaker"));
        Assert.Equal(1, bomba.resultado.Sucessos);
    }

    [Fact]
    public void PinturaPedeACameraSoNoSegundoAperto()
    {
        FimDoVideo();
        Apertar("vermelho pintura");
        Assert.Equal(modulo5.GetCodigo().ToString(), Identificador("pintura"));
        Assert.Equal(modulo5.GetOpcao().ToString(), bomba.telaPintura.sprite.name);
        Responder("obj_input.txt", modulo5.GetResposta());
        // An answer written before the second red press is not read: the painting button still
        // reports null.
        Assert.Null(bomba.gatilhos["vermelho pintura"].GetComponent<RedButtonPintura>().GetRespostaUsuario());

        Apertar("vermelho pintura");
        // The second press must have removed the earlier file, so only the answer written
        // afterwards counts.
        Assert.False(File.Exists("obj_input.txt"));
        Responder("obj_input.txt", modulo5.GetResposta());
        Apertar("azul pintura");
        Assert.Equal("acertou", Identificador("pintura"));
        Assert.Equal(1, bomba.resultado.Sucessos);
    }

    [Fact]
    public void HaikuMostraOPoemaEPedeAEmocaoACamera()
    {
        FimDoVideo();
        Apertar("vermelho haiku");
        Assert.Equal(modulo7.GetCodigo().ToString(), Identificador("haiku"));
        Assert.Equal(modulo7.GetOpcao().ToString(), bomba.telaHaiku.sprite.name);
        Apertar("vermelho haiku");
        Responder("emotion_input.txt", modulo7.GetResposta());
        Apertar("azul haiku");

        Assert.Equal("acertou", Identificador("haiku"));
        Assert.Equal(1, bomba.resultado.Sucessos);
    }

    [Fact]
    public void FiosCortadosEncostandoOuComFire1ResolvemOModulo()
    {
        FimDoVideo();
        Apertar("vermelho fio");
        Assert.Equal(modulo4.GetCodigo().ToString(), Identificador("fio"));
        List<string> fios = modulo4.GetResposta().Distinct().ToList();
        for (int i = 0; i < fios.Count; i++)
        {
            // Wires are cut alternately by touching and by Fire1, so both ways are covered;
            // afterwards a wire is inactive exactly when it was in the answer.
            Cortar(fios[i], i % 2 == 0);
        }
        Assert.All(bomba.fios.Values, f => Assert.Equal(!fios.Contains(f.name), f.activeSelf));
        Apertar("azul fio");

        Assert.Equal("acertou", Identificador("fio"));
        Assert.Equal(1, bomba.resultado.Sucessos);
        Assert.False(Afunda("vermelho fio"));
        // A second blue press after success adds no success, and the blue button ends back at rest
        // height.
        Apertar("azul fio");
        Assert.Equal(1, bomba.resultado.Sucessos);
        Assert.Equal(0f, bomba.partes["azul fio"].localPosition.y);
    }

    [Fact]
    public void RespostaErradaMostraErrouEContaUmaFalha()
    {
        FimDoVideo();
        Apertar("vermelho speaker");
        // `r % 5 + 1` moves each answer from 1 to 5 to a different one in the same range: 3
        // becomes 4, and 5 becomes 1.
        Responder("speaker_input.txt", (modulo3.GetResposta() % 5 + 1).ToString());
        Apertar("azul speaker");
        // Pressing blue twice still records a single failure.
        Apertar("azul speaker");

        Assert.Equal("errou", Identificador("speaker"));
        Assert.Equal(0, bomba.resultado.Sucessos);
        Assert.Equal(1, bomba.resultado.Falhas);
    }

    // O reconhecedor de verdade enche a saída de erro de avisos antes de responder
    [Fact]
    public void HaikuRecebeAEmocaoMesmoComAvisosDoReconhecedor()
    {
        string reconhecedor = Path.Combine(Path.GetTempPath(), "reconhecedor-com-avisos");
        // The shell script floods standard error with 100000 bytes of "aviso" and then writes the
        // expected emotion into the file named by its second argument. With it used in place of
        // Python, a full error pipe that blocked the child would keep the file from appearing.
        File.WriteAllText(reconhecedor, $"#!/bin/sh\nyes aviso | head -c 100000 >&2\nprintf {modulo7.GetResposta()} > \"$2\"\n");
        File.SetUnixFileMode(reconhecedor, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        UsarComoPython(reconhecedor);
        TextWriter erros = Console.Error;
        Console.SetError(TextWriter.Null);
        FimDoVideo();
        Apertar("vermelho haiku");
        Apertar("vermelho haiku");
        // The external process runs on its own, so the test waits up to 5 s of real time (500 × 10
        // ms) for the file before stepping the scene.
        for (int i = 0; i < 500 && !File.Exists("emotion_input.txt"); i++)
        {
            Thread.Sleep(10);
        }
        // 31 steps is just past a half-second, enough for the waiting coroutine to poll again and
        // read the file.
        Rodar(31);
        Apertar("azul haiku");
        Console.SetError(erros);

        Assert.Equal("acertou", Identificador("haiku"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(-1)]
    public void UmFioAMaisOuAMenosErraOModulo(int diferenca)
    {
        FimDoVideo();
        List<string> fios = modulo4.GetResposta().Distinct().ToList();
        // With +1 the first wire outside the answer is also cut; with -1 the first answer wire is
        // left uncut. Either way the set differs by one wire.
        List<string> cortados = diferenca > 0 ? fios.Append(bomba.fios.Keys.First(f => !fios.Contains(f))).ToList() : fios.Skip(1).ToList();
        cortados.ForEach(f => Cortar(f, true));
        Apertar("azul fio");

        Assert.Equal("errou", Identificador("fio"));
        Assert.Equal(1, bomba.resultado.Falhas);
    }

    [Fact]
    public void ManualDoisDosFiosNaoContaAOrdemNemOCRepetido()
    {
        while (modulo4.GetCodigo() != 2)
        {
            modulo4.iniciar();
        }
        FimDoVideo();
        Apertar("vermelho fio");
        Assert.Equal("2", Identificador("fio"));
        // For manual 2, this cut order and set is accepted, so the check ignores order and a
        // repeated C in the answer.
        foreach (string fio in new[] { "G", "C", "F", "H", "B" })
        {
            Cortar(fio, false);
        }
        Apertar("azul fio");

        Assert.Equal("acertou", Identificador("fio"));
    }

    // O LED fica aceso 0,5 s num ponto e 1,5 s num traço, apagado 0,5 s entre os símbolos,
    // 2 s entre as letras e 5 s no fim da resposta, e recomeça
    [Fact]
    public void LedPiscaARespostaEmMorse()
    {
        const string alfabeto = "A.- B-... C-.-. D-.. E. F..-. G--. H.... I.. J.--- K-.- L.-.. M-- N-. O--- P.--. Q--.- R.-. S... T- U..- V...- W.-- X-..- Y-.-- Z--..";
        // Each entry is a letter followed by its code: "A.-" maps 'A' to ".-".
        Dictionary<char, string> morse = alfabeto.Split(' ').ToDictionary(c => c[0], c => c.Substring(1));
        string esperado = string.Join(" ", modulo1.GetResposta().ToUpper().Select(l => morse[l]));
        FimDoVideo();
        bomba.gatilhos["vermelho morse"].SendMessage("OnTriggerEnter", bomba.maos["direita"].GetComponent<Collider>());

        List<(bool aceso, int meiosSegundos)> trechos = new List<(bool, int)>();
        bool antes = bomba.led.enabled;
        int quadros = 0;
        // Each LED on or off stretch is recorded with its length in half-seconds, 30 steps each.
        // Recording stops once two off stretches of at least 5 s (10 half-seconds) have been seen,
        // so one full cycle plus its repeat are captured.
        while (trechos.Count(t => !t.aceso && t.meiosSegundos >= 10) < 2)
        {
            Rodar();
            quadros++;
            if (bomba.led.enabled != antes)
            {
                trechos.Add((antes, (int)System.Math.Round(quadros / 30.0)));
                antes = bomba.led.enabled;
                quadros = 0;
            }
        }
        int fim = trechos.FindIndex(t => !t.aceso && t.meiosSegundos >= 10);
        // On for 1 gives ".", on for 3 gives "-", off for 4 (2 s) gives the space between letters,
        // and off for 1 adds nothing. Any other length becomes "?" and fails the comparison; "A"
        // blinks on 1, off 1, on 3, which gives ".-".
        string piscado = string.Concat(trechos.Take(fim)
            .Select(t => t.aceso ? (t.meiosSegundos == 1 ? "." : t.meiosSegundos == 3 ? "-" : "?") : t.meiosSegundos == 4 ? " " : t.meiosSegundos == 1 ? "" : "?"));

        Assert.True(trechos[0].aceso);
        Assert.Equal(esperado, piscado);
        Assert.Equal(10, trechos[fim].meiosSegundos);
        // The stretches after the 5 s gap must repeat the first cycle exactly, proving the
        // blinking restarts from the beginning.
        Assert.Equal(trechos.Take(fim), trechos.Skip(fim + 1).Take(fim));
    }
}

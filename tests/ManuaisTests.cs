/*
 * Checks the manual tables of modules 2 and 6 over many random draws, then plays one fixed case of
 * the speaker, painting and haiku modules end to end. Module 2's drawn sequence number is read
 * from what `iniciar` prints to the console, and the fixed cases redraw a module until the wanted
 * code and option come up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// As tabelas dos manuais, conferidas num código e numa opção sorteados
public class ManuaisTests : Rodada
{
    [Fact]
    public void Modulo2DaASequenciaDoManual()
    {
        string[] sequencias = { "azul, verde, vermelho, azul, azul", "verde, vermelho, azul, amarelo, verde",
            "azul, azul, amarelo, vermelho, azul", "vermelho, vermelho, azul, amarelo, amarelo", "vermelho, azul, vermelho, amarelo, vermelho" };
        TextWriter saida = Console.Out;
        for (int i = 0; i < 50; i++)
        {
            StringWriter log = new StringWriter();
            // Console output is captured only around `iniciar`, and restored before parsing, so a
            // failed assert never leaves output redirected.
            Console.SetOut(log);
            modulo2.iniciar();
            Console.SetOut(saida);
            int sequencia = int.Parse(Regex.Match(log.ToString(), "Sequência: (\\d+)").Groups[1].Value);
            // The printed number is 1-based: "Sequência: 3" must yield the third list, "azul,
            // azul, amarelo, vermelho, azul".
            Assert.Equal(sequencias[sequencia - 1], string.Join(", ", modulo2.GetResposta()));
        }
    }

    // Toda palavra sorteável está nas listas de todo manual: sem -1, e as cinco respostas aparecem.
    // A sequência desenha as cinco letras, em ordem, cada uma nas suas colunas de uma grade de 40: 4 a 8, 11 a 15...
    [Fact]
    public void Modulo6DaUmaDasCincoRespostasEmTodoManual()
    {
        HashSet<int> respostas = new HashSet<int>();
        TextWriter saida = Console.Out;
        // 20000 draws keep console output discarded; they give every one of the five answers a
        // chance to show up.
        Console.SetOut(TextWriter.Null);
        for (int i = 0; i < 20000; i++)
        {
            modulo6.iniciar();
            respostas.Add(modulo6.GetResposta());
            // `(c % 40 - 4) / 7` turns a grid cell into a letter slot: cell 53 gives 13 - 4 = 9,
            // and 9 / 7 = 1, the second letter. The distinct slots, taken in order, must be
            // exactly 0 to 4.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, modulo6.GetSequencia().Select(c => (c % 40 - 4) / 7).Distinct());
        }
        Console.SetOut(saida);

        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, respostas.OrderBy(r => r));
    }

    [Fact]
    public void ManualSeteDoSpeakerDaUmParaBrilhaBrilhaEstrelinha()
    {
        // Module state is static, so redrawing here picks the case that the scene's buttons then
        // use.
        while (modulo3.GetCodigo() != 7 || modulo3.GetOpcao() != "Brilha, Brilha, Estrelinha")
        {
            modulo3.iniciar();
        }
        FimDoVideo();
        Apertar("vermelho speaker");
        Responder("speaker_input.txt", "1");
        Apertar("azul speaker");

        Assert.Equal("acertou", Identificador("speaker"));
    }

    [Fact]
    public void ManualDoisDaPinturaDaBottleParaAOpcaoTres()
    {
        while (modulo5.GetCodigo() != 2 || modulo5.GetOpcao() != 3)
        {
            modulo5.iniciar();
        }
        FimDoVideo();
        Apertar("vermelho pintura");
        // The painting needs a second red press before it takes the object answer.
        Apertar("vermelho pintura");
        Responder("obj_input.txt", "bottle");
        Apertar("azul pintura");

        Assert.Equal("acertou", Identificador("pintura"));
    }

    // "lua solitária, reflete no lago calmo..." tem mais palavras do quarto conjunto
    [Fact]
    public void ManualUmDoHaikuDaHappinessParaOHaikuTres()
    {
        while (modulo7.GetCodigo() != 1 || modulo7.GetOpcao() != 3)
        {
            modulo7.iniciar();
        }
        FimDoVideo();
        Apertar("vermelho haiku");
        Apertar("vermelho haiku");
        Responder("emotion_input.txt", "Happiness");
        Apertar("azul haiku");

        Assert.Equal("acertou", Identificador("haiku"));
    }
}

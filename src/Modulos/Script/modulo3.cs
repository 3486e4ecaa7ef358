using System.Collections.Generic;
using UnityEngine;

public class modulo3 : MonoBehaviour
{
    /// <summary>
    /// Static fields are shared by every modulo3 instance and hold only the latest draw. Before the
    /// first iniciar call, GetResposta returns 0, GetOpcao null and GetCodigo 0.
    /// </summary>
    static int resposta;
    static string opcao;

    static int codigo;

    /// <summary>
    /// Each manual table rotates the song's number from canções by a fixed offset, wrapping past 5
    /// back to 1. The offset is 0 here and in manual2, 1 in manual3 and manual4, 2 in manual5 and
    /// manual6, 3 in manual7 and manual8, and 4 in manual9 and manual10. Example: manual7 turns
    /// song 3, "Brilha, Brilha, Estrelinha", into 1. The indexer throws KeyNotFoundException for a
    /// title not spelled exactly as in canções, accents and comma included.
    /// </summary>
    static int manual1(string opcao) {

        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 1},
            { "Nana Neném", 2 },
            { "Brilha, Brilha, Estrelinha", 3 },
            { "O Cravo Brigou com a Rosa", 4 },
            { "Se Essa Rua Fosse Minha", 5 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];

    }
    static int manual2(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 1},
            { "Nana Neném", 2 },
            { "Brilha, Brilha, Estrelinha", 3 },
            { "O Cravo Brigou com a Rosa", 4 },
            { "Se Essa Rua Fosse Minha", 5 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual3(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 2},
            { "Nana Neném", 3 },
            { "Brilha, Brilha, Estrelinha", 4 },
            { "O Cravo Brigou com a Rosa", 5 },
            { "Se Essa Rua Fosse Minha", 1 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual4(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 2},
            { "Nana Neném", 3 },
            { "Brilha, Brilha, Estrelinha", 4 },
            { "O Cravo Brigou com a Rosa", 5 },
            { "Se Essa Rua Fosse Minha", 1 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual5(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 3},
            { "Nana Neném", 4 },
            { "Brilha, Brilha, Estrelinha", 5 },
            { "O Cravo Brigou com a Rosa", 1 },
            { "Se Essa Rua Fosse Minha", 2 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual6(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 3},
            { "Nana Neném", 4 },
            { "Brilha, Brilha, Estrelinha", 5 },
            { "O Cravo Brigou com a Rosa", 1 },
            { "Se Essa Rua Fosse Minha", 2 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual7(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 4},
            { "Nana Neném", 5 },
            { "Brilha, Brilha, Estrelinha", 1 },
            { "O Cravo Brigou com a Rosa", 2 },
            { "Se Essa Rua Fosse Minha", 3 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual8(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 4},
            { "Nana Neném", 5 },
            { "Brilha, Brilha, Estrelinha", 1 },
            { "O Cravo Brigou com a Rosa", 2 },
            { "Se Essa Rua Fosse Minha", 3 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual9(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 5},
            { "Nana Neném", 1 },
            { "Brilha, Brilha, Estrelinha", 2 },
            { "O Cravo Brigou com a Rosa", 3 },
            { "Se Essa Rua Fosse Minha", 4 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    static int manual10(string opcao)
    {
        // Dicionário que mapeia a opção inicial para a resposta correta
        Dictionary<string, int> mapeamento = new Dictionary<string, int>
        {
            { "Boi da Cara Preta", 5},
            { "Nana Neném", 1 },
            { "Brilha, Brilha, Estrelinha", 2 },
            { "O Cravo Brigou com a Rosa", 3 },
            { "Se Essa Rua Fosse Minha", 4 }
        };

        // Retornar a resposta correta com base na opção
        return mapeamento[opcao];
    }
    public static void iniciar()
    {
        // Dicionário que mapeia o número para a variável correspondente
        Dictionary<int, string> canções = new Dictionary<int, string>
        {
            { 1, "Boi da Cara Preta" },
            { 2, "Nana Neném" },
            { 3, "Brilha, Brilha, Estrelinha" },
            { 4, "O Cravo Brigou com a Rosa" },
            { 5, "Se Essa Rua Fosse Minha" }
        };

        // Random.Range with ints excludes the upper bound, so rand is 1 to 5, matching every key
        // of canções. A sixth song needs an entry there and in all ten manual tables.
        int rand = Random.Range(1, 6);
        opcao=canções[rand];
        // Likewise manual is 1 to 10. A switch case always runs and overwrites the -1 set below.
        int manual = Random.Range(1, 11);
        resposta = -1; // Valor inicial indicativo de opção inválida
        // codigo is stored from the same draw that picks the table, so GetCodigo and GetResposta
        // always describe one round.
        codigo = manual;
        // Escolha do cálculo com base no número
        switch (manual)
        {
            case 1:
                resposta = manual1(opcao);
                break;
            case 2:
                resposta = manual2(opcao);
                break;
            case 3:
                resposta = manual3(opcao);
                break;
            case 4:
                resposta = manual4(opcao);
                break;
            case 5:
                resposta = manual5(opcao);
                break;
            case 6:
                resposta = manual6(opcao);
                break;
            case 7:
                resposta = manual7(opcao);
                break;
            case 8:
                resposta = manual8(opcao);
                break;
            case 9:
                resposta = manual9(opcao);
                break;
            case 10:
                resposta = manual10(opcao);
                break;
        }

        // Example output: "Manual: 7, Música: Brilha, Brilha, Estrelinha, Resposta: 1".
        Debug.Log("Manual: " + manual + ", Música: " + opcao + ", Resposta: " + resposta);
    }
    public static int GetResposta()
    {
        return resposta;
    }
    public static int GetCodigo()
    {
        return codigo;
    }
    public static string GetOpcao()
    {
        return opcao;
    }


    //Unity
    void Start()
    {
    }
    void Update()
    {
    }
}

/*
 * Draws a random puzzle round and keeps it in static fields that any caller can read. iniciar
 * picks one of 30 haiku texts and scores it against seven word lists to find the list that shares
 * the most words. It then picks one of ten lookup tables and maps the winning list number through
 * that table to an emotion name. RedButtonHaiku calls iniciar from its Start, then reads GetCodigo
 * and GetOpcao to choose which manual and haiku sprites to show. Until iniciar runs, the getters
 * return 0, 0 and null, and each later call overwrites the previous round.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Nothing here uses the MonoBehaviour instance: all state and logic are static, so every component
/// that calls in shares one round.
/// </summary>
public class modulo7 : MonoBehaviour
{
    /// <summary>
    /// Number of the lookup table drawn, 1 to 10; RedButtonHaiku also uses it to name the sprite
    /// under Images/manual.
    /// </summary>
    private static int codigo;
    /// <summary>
    /// Key of the drawn haiku, 1 to 30; RedButtonHaiku also uses it to name the sprite under
    /// Images/haiku.
    /// </summary>
    private static int opcao;
    /// <summary>
    /// Emotion name for the round, or "erro" when the winning list number has no entry in the
    /// chosen table.
    /// </summary>
    private static string resposta;
    
    // Esquerda = codigo e direita = opcao
    // Método para mapeamento manual por opção
    static string manual1(int opcao)
    {
        // Each manualN table maps list numbers 1 to 7 to the seven emotion names in its own order.
        // Any other input, including the -1 that iniciar passes when no list matched, falls
        // through to "erro".
        if (opcao == 1)
        {
            return "Anger";
        }

        if (opcao == 2)
        {
            return "Disgust";
        }

        if (opcao == 3)
        {
            return "Fear";
        }

        if (opcao == 4)
        {
            return "Happiness";
        }

        if (opcao == 5)
        {
            return "Sadness";
        }

        if (opcao == 6)
        {
            return "Surprise";
        }

        if (opcao == 7)
        {
            return "Contempt";
        }

        // This fallback is the same marker iniciar uses as its default answer, so callers see one
        // value for every failed lookup.
        return "erro";
    }

    static string manual2(int opcao)
    {
        if (opcao == 1)
        {
            return "Contempt";
        }

        if (opcao == 2)
        {
            return "Anger";
        }

        if (opcao == 3)
        {
            return "Disgust";
        }

        if (opcao == 4)
        {
            return "Fear";
        }

        if (opcao == 5)
        {
            return "Happiness";
        }

        if (opcao == 6)
        {
            return "Sadness";
        }

        if (opcao == 7)
        {
            return "Surprise";
        }

        return "erro";
    }

    static string manual3(int opcao)
    {
        if (opcao == 1)
        {
            return "Contempt";
        }

        if (opcao == 2)
        {
            return "Anger";
        }

        if (opcao == 3)
        {
            return "Disgust";
        }

        if (opcao == 4)
        {
            return "Fear";
        }

        if (opcao == 5)
        {
            return "Happiness";
        }

        if (opcao == 6)
        {
            return "Sadness";
        }

        if (opcao == 7)
        {
            return "Surprise";
        }

        return "erro";
    }

    static string manual4(int opcao)
    {
        if (opcao == 1)
        {
            return "Surprise";
        }

        if (opcao == 2)
        {
            return "Contempt";
        }

        if (opcao == 3)
        {
            return "Anger";
        }

        if (opcao == 4)
        {
            return "Disgust";
        }

        if (opcao == 5)
        {
            return "Fear";
        }

        if (opcao == 6)
        {
            return "Happiness";
        }

        if (opcao == 7)
        {
            return "Sadness";
        }

        return "erro";
    }

    static string manual5(int opcao)
    {
        if (opcao == 1)
        {
            return "Sadness";
        }

        if (opcao == 2)
        {
            return "Surprise";
        }

        if (opcao == 3)
        {
            return "Contempt";
        }

        if (opcao == 4)
        {
            return "Anger";
        }

        if (opcao == 5)
        {
            return "Disgust";
        }

        if (opcao == 6)
        {
            return "Fear";
        }

        if (opcao == 7)
        {
            return "Happiness";
        }

        return "erro";
    }

    static string manual6(int opcao)
    {
        if (opcao == 1)
        {
            return "Happiness";
        }

        if (opcao == 2)
        {
            return "Sadness";
        }

        if (opcao == 3)
        {
            return "Surprise";
        }

        if (opcao == 4)
        {
            return "Contempt";
        }

        if (opcao == 5)
        {
            return "Anger";
        }

        if (opcao == 6)
        {
            return "Disgust";
        }

        if (opcao == 7)
        {
            return "Fear";
        }

        return "erro";
    }

    static string manual7(int opcao)
    {
        if (opcao == 1)
        {
            return "Contempt";
        }

        if (opcao == 2)
        {
            return "Happiness";
        }

        if (opcao == 3)
        {
            return "Sadness";
        }

        if (opcao == 4)
        {
            return "Surprise";
        }

        if (opcao == 5)
        {
            return "Fear";
        }

        if (opcao == 6)
        {
            return "Anger";
        }

        if (opcao == 7)
        {
            return "Disgust";
        }

        return "erro";
    }

    static string manual8(int opcao)
    {
        if (opcao == 1)
        {
            return "Disgust";
        }

        if (opcao == 2)
        {
            return "Contempt";
        }

        if (opcao == 3)
        {
            return "Happiness";
        }

        if (opcao == 4)
        {
            return "Sadness";
        }

        if (opcao == 5)
        {
            return "Surprise";
        }

        if (opcao == 6)
        {
            return "Fear";
        }

        if (opcao == 7)
        {
            return "Anger";
        }

        return "erro";
    }

    static string manual9(int opcao)
    {
        if (opcao == 1)
        {
            return "Anger";
        }

        if (opcao == 2)
        {
            return "Disgust";
        }

        if (opcao == 3)
        {
            return "Contempt";
        }

        if (opcao == 4)
        {
            return "Happiness";
        }

        if (opcao == 5)
        {
            return "Sadness";
        }

        if (opcao == 6)
        {
            return "Surprise";
        }

        if (opcao == 7)
        {
            return "Fear";
        }

        return "erro";
    }

    static string manual10(int opcao)
    {
        if (opcao == 1)
        {
            return "Fear";
        }

        if (opcao == 2)
        {
            return "Anger";
        }

        if (opcao == 3)
        {
            return "Disgust";
        }

        if (opcao == 4)
        {
            return "Contempt";
        }

        if (opcao == 5)
        {
            return "Happiness";
        }

        if (opcao == 6)
        {
            return "Sadness";
        }

        if (opcao == 7)
        {
            return "Surprise";
        }

        return "erro";
    }

    /// <summary>
    /// Runs the whole draw in a fixed order: haiku first, then scoring, then the table lookup. The
    /// lookup must come last because its input is the winning list number.
    /// </summary>
    public static void iniciar()
    {
        // Listas para cada tipo de palavra
        List<string> ingredientesHaigas = new()
        {
            "árvore", "estrela", "dourado", "incessante", "canção", "vento", "tapete", "escuridão", "folha",
            "chuva", "história", "pássaro", "paz"
        };
        // A word may sit in more than one list, such as "terra" here and in the next list. One
        // haiku word can then raise several scores.
        List<string> localizacaoHaigas = new()
        {
            "campo", "silêncio", "arco-íris", "brisa", "chão", "neve", "horizonte", "noite", "verão",
            "natureza", "serena", "terra"
        };
        List<string> microondaHaigas = new()
        {
            "gota", "terra", "pôr do sol", "cobertor", "inverno", "nenúfares", "mundo", "ar", "pés",
            "chama", "respiração", "flor", "azul", "amanhecer"
        };
        List<string> descritivaAndroHaigas = new()
        {
            "lua", "lago", "sussurro", "beleza", "cachoeira", "mata", "fria", "passo", "canção",
            "eterno", "borboleta", "jardim", "céu", "brilho", "caminho"
        };
        List<string> descritivaCristalHaigas = new()
        {
            "manhã", "cerejeira", "primavera", "promessa", "sol", "ouro", "cristal", "cor", "rubi",
            "outono", "maré", "concha", "praia", "cheia"
        };
        List<string> descritivaNaturalHaigas = new()
        {
            "gato", "riacho", "janela", "olho", "pedra", "reflexo", "sonho", "colina", "verão",
            "musgo", "grama", "dia", "sutil", "antiga", "clara"
        };
        List<string> paisagensDePazHaigas = new()
        {
            "montanha", "vida", "pomar", "sombra", "névoa", "frutas", "dança", "bambu", "doçura",
            "mistério", "refúgio", "novo", "abelha"
        };
        // Dicionário para armazenar o Haiku sorteado
        Dictionary<int, string> sorteado = new()
        {
            { 1, "árvore ao vento, folhas dançam no silêncio, noite adormece." },
            { 2, "chuva de verão, gotas beijam a terra, ar fresco no ar." },
            { 3, "lua solitária, reflete no lago calmo, sussurros da noite." },
            { 4, "borboleta leve, sobrevoa o jardim, flor em movimento." },
            { 5, "pássaro canta, manhã cheia de promessas, sol ilumina." },
            { 6, "folhas no outono, tons de ouro e rubi, natureza muda." },
            { 7, "maré silenciosa, conchas espalhadas na praia, brilho do amanhecer." },
            { 8, "gato na janela, olhos fixos na lua, sonhos noturnos." },
            { 9, "vento na colina, grama dança suavemente, dia de paz." },
            { 10, "riacho murmura, entre pedras e musgos, canção eterna." },
            { 11, "neve cai gentil, cobertor de silêncio, mundo adormecido." },
            { 12, "cerejeiras em flor, primavera desabrocha, cores no ar." },
            { 13, "montanha distante, envolta em névoa fria, mistério no ar." },
            { 14, "sombra de bambu, movimento sutil, refúgio sereno." },
            { 15, "arco-íris surge, pós-chuva no horizonte, promessa de paz." },
            { 16, "silêncio na noite, estrelas contam histórias, sonhos na escuridão." },
            { 17, "manhã de inverno, respiração visível, céu azul cristal." },
            { 18, "jardim florido, abelhas em sua dança, vida em harmonia." },
            { 19, "caminho na mata, folhas cruzando sob os pés, paz em cada passo." },
            { 20, "brisa no campo, flores balançam suaves, natureza viva." },
            { 21, "pôr do sol ardente, horizonte em chamas, dia se despede." },
            { 22, "pequeno riacho, reflexo de estrelas, noite de verão." },
            { 23, "árvore em flor, beleza efêmera, momento eterno." },
            { 24, "folhas caem leves, tapete de outono, caminho dourado." },
            { 25, "vento no pomar, frutas balançam, caem, doçura ao chão." },
            { 26, "lago tranquilo, nenúfares em flor, paz refletida." },
            { 27, "névoa na manhã, mistério envolve a terra, novo dia surge." },
            { 28, "caminho de pedra, musgo cresce em silêncio, histórias antigas." },
            { 29, "cachoeira cai, em canção incessante, natureza fala." },
            { 30, "lua cheia brilha, noite clara, clara, sonhos flutuam." }
        };
        // Sorteia o index
        opcao = UnityEngine.Random.Range(1, 31);
        // With int bounds, Random.Range excludes the upper bound, so opcao is 1 to 30. It is
        // therefore always a key of the dictionary above, and this lookup cannot throw.
        string haikuSorteado = sorteado[opcao]; // Obtém o haiku sorteado
        // Lista consolidada com todas as listas de palavras
        List<List<string>> conjuntos = new()
        {
            ingredientesHaigas,
            localizacaoHaigas,
            microondaHaigas,
            descritivaAndroHaigas,
            descritivaCristalHaigas,
            descritivaNaturalHaigas,
            paisagensDePazHaigas
        };
        // Inicializando a contagem de palavras e o melhor conjunto
        int maiorOcorrencia = 0;
        int melhorConjunto = -1;
        // Percorrendo cada conjunto e contando as ocorrências de palavras no Haiku sorteado
        for (int i = 0; i < conjuntos.Count; i++)
        {
            // string.Contains matches substrings case-sensitively, and each list word counts once
            // however often it appears. Short words also match inside longer ones. Example: haiku
            // 2 matches "gota" (inside "gotas"), "terra" and "ar" in the third list, scoring 3.
            // That beats 2 for the second list and 1 for the first and sixth, so melhorConjunto
            // becomes 3.
            int ocorrencia = conjuntos[i].Count(word => haikuSorteado.Contains(word));
            // The strict comparison keeps the earlier list on a tie, and a list with zero matches
            // never wins. If every count is zero, melhorConjunto stays -1.
            if (ocorrencia > maiorOcorrencia)
            {
                maiorOcorrencia = ocorrencia;
                melhorConjunto = i + 1; // +1 para começar de 1 no resultado
            }
        }
        // Sorteia um mapeamento manual aleatório
        int mapeamentoSorteado = UnityEngine.Random.Range(1, 11);
        // mapeamentoSorteado is 1 to 10 because the upper bound is excluded, so the draw never
        // reaches the default branch below.
        resposta = "erro";
        // The table number is kept so the button can show the manual page that belongs to this
        // answer.
        codigo = mapeamentoSorteado;
        // Chama o método manualX correspondente ao mapeamento sorteado
        switch (mapeamentoSorteado)
        {
            // Continuing the example, if table 4 is drawn, manual4(3) gives "Anger".
            case 1:
                resposta = manual1(melhorConjunto);
                break;
            case 2:
                resposta = manual2(melhorConjunto);
                break;
            case 3:
                resposta = manual3(melhorConjunto);
                break;
            case 4:
                resposta = manual4(melhorConjunto);
                break;
            case 5:
                resposta = manual5(melhorConjunto);
                break;
            case 6:
                resposta = manual6(melhorConjunto);
                break;
            case 7:
                resposta = manual7(melhorConjunto);
                break;
            case 8:
                resposta = manual8(melhorConjunto);
                break;
            case 9:
                resposta = manual9(melhorConjunto);
                break;
            case 10:
                resposta = manual10(melhorConjunto);
                break;
            default:
                resposta = "erro";
                break;
        }

        // Only the answer is logged; the haiku and table number are reached through the getters.
        Debug.Log("Resposta: " + resposta);
    }

    /// <summary>
    /// Returns the last answer computed by iniciar, or null if iniciar has not run.
    /// </summary>
    public static string GetResposta()
    {
        return resposta;
    }

    /// <summary>
    /// Returns the drawn table number, or 0 before the first iniciar.
    /// </summary>
    public static int GetCodigo()
    {
        return codigo;
    }

    /// <summary>
    /// Returns the drawn haiku key, or 0 before the first iniciar.
    /// </summary>
    public static int GetOpcao()
    {
        return opcao;
    }

    /// <summary>
    /// These hooks are empty: the round is set up only through the static iniciar call, not by
    /// Unity's Start.
    /// </summary>
    void Start()
    {
    }

    void Update()
    {
    }
}

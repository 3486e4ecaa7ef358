/*
 * Picks one random word from ten fixed word groups and one random code from 1 to 10, then stores
 * the color that the code's table gives for the word's group. iniciar does the whole draw and
 * keeps both results in static fields, which are shared by every instance of the component and by
 * all callers. GetResposta and GetCodigo only read those fields, so they should be called after
 * iniciar: before it they return null and 0, and each new iniciar call replaces both values. The
 * ten manual methods are fixed group-to-color tables, reached from the switch in iniciar.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class modulo1 : MonoBehaviour
{
    /// <summary>
    /// Color name chosen by the last iniciar call, or "erro" when the lookup fails; null until
    /// iniciar has run once.
    /// </summary>
    private static string resposta;
    /// <summary>
    /// Table number from 1 to 10 drawn by the last iniciar call; it tells which manual table
    /// produced resposta, and stays 0 until iniciar runs.
    /// </summary>
    private static int codigo;
    /// <summary>
    /// Maps a word-group number from 1 to 10 to a color name for code 1; any other number,
    /// including 0 or negatives, returns "erro". The dictionary is rebuilt on every call, so the
    /// table holds no state between calls.
    /// </summary>
    private static string manual1(int opcao)
    {   // {opcao: resposta}
        // Keys are the group numbers that iniciar derives from the chosen word's list; values are
        // the expected answers.
        Dictionary<int, string> dict1 = new Dictionary<int, string>();
        dict1.Add(1, "azul");
        dict1.Add(2, "vermelho");
        dict1.Add(3, "verde");
        dict1.Add(4, "amarelo");
        dict1.Add(5, "laranja");
        dict1.Add(6, "preto");
        dict1.Add(7, "roxo");
        dict1.Add(8, "branco");
        dict1.Add(9, "marrom");
        dict1.Add(10, "rosa");

        // TryGetValue avoids a KeyNotFoundException, so an out-of-range group turns into the
        // "erro" answer instead of an exception.
        if (!dict1.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 2, same contract as manual1 but with its own color order; for example group 1
    /// gives "rosa" here, while manual1 gives "azul".
    /// </summary>
    private static string manual2(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict2 = new Dictionary<int, string>();
        dict2.Add(1, "rosa");
        dict2.Add(2, "azul");
        dict2.Add(3, "vermelho");
        dict2.Add(4, "verde");
        dict2.Add(5, "amarelo");
        dict2.Add(6, "laranja");
        dict2.Add(7, "roxo");
        dict2.Add(8, "preto");
        dict2.Add(9, "branco");
        dict2.Add(10, "marrom");

        if (!dict2.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 3; group 4 (alimentos) gives "vermelho", so a drawn word such as "chocolate"
    /// with code 3 ends up with resposta "vermelho".
    /// </summary>
    private static string manual3(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict3 = new Dictionary<int, string>();
        dict3.Add(1, "marrom");
        dict3.Add(2, "rosa");
        dict3.Add(3, "azul");
        dict3.Add(4, "vermelho");
        dict3.Add(5, "verde");
        dict3.Add(6, "amarelo");
        dict3.Add(7, "laranja");
        dict3.Add(8, "roxo");
        dict3.Add(9, "preto");
        dict3.Add(10, "branco");

        if (!dict3.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 4; keys outside 1 to 10 return "erro" like every other table.
    /// </summary>
    private static string manual4(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict4 = new Dictionary<int, string>();
        dict4.Add(1, "branco");
        dict4.Add(2, "marrom");
        dict4.Add(3, "rosa");
        dict4.Add(4, "azul");
        dict4.Add(5, "vermelho");
        dict4.Add(6, "verde");
        dict4.Add(7, "amarelo");
        dict4.Add(8, "laranja");
        dict4.Add(9, "roxo");
        dict4.Add(10, "preto");

        if (!dict4.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 5; group 5 (escola) gives "azul".
    /// </summary>
    private static string manual5(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict5 = new Dictionary<int, string>();
        dict5.Add(1, "preto");
        dict5.Add(2, "branco");
        dict5.Add(3, "marrom");
        dict5.Add(4, "rosa");
        dict5.Add(5, "azul");
        dict5.Add(6, "vermelho");
        dict5.Add(7, "verde");
        dict5.Add(8, "amarelo");
        dict5.Add(9, "laranja");
        dict5.Add(10, "roxo");

        if (!dict5.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 6; note that positions 7 and 8 hold "verde" then "vermelho", so the order
    /// differs from the neighbouring tables and should be checked entry by entry when edited.
    /// </summary>
    private static string manual6(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict6 = new Dictionary<int, string>();
        dict6.Add(1, "roxo");
        dict6.Add(2, "preto");
        dict6.Add(3, "branco");
        dict6.Add(4, "marrom");
        dict6.Add(5, "rosa");
        dict6.Add(6, "azul");
        dict6.Add(7, "verde");
        dict6.Add(8, "vermelho");
        dict6.Add(9, "amarelo");
        dict6.Add(10, "laranja");

        if (!dict6.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 7; group 1 gives "laranja".
    /// </summary>
    private static string manual7(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict7 = new Dictionary<int, string>();
        dict7.Add(1, "laranja");
        dict7.Add(2, "roxo");
        dict7.Add(3, "preto");
        dict7.Add(4, "branco");
        dict7.Add(5, "marrom");
        dict7.Add(6, "rosa");
        dict7.Add(7, "azul");
        dict7.Add(8, "verde");
        dict7.Add(9, "vermelho");
        dict7.Add(10, "amarelo");

        if (!dict7.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }
    /// <summary>
    /// Table for code 8; group 10 (literatura) gives "vermelho".
    /// </summary>
    private static string manual8(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict8 = new Dictionary<int, string>();
        dict8.Add(1, "amarelo");
        dict8.Add(2, "laranja");
        dict8.Add(3, "roxo");
        dict8.Add(4, "preto");
        dict8.Add(5, "branco");
        dict8.Add(6, "marrom");
        dict8.Add(7, "rosa");
        dict8.Add(8, "azul");
        dict8.Add(9, "verde");
        dict8.Add(10, "vermelho");

        if (!dict8.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 9; group 9 (musica) gives "azul".
    /// </summary>
    private static string manual9(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict9 = new Dictionary<int, string>();
        dict9.Add(1, "vermelho");
        dict9.Add(2, "amarelo");
        dict9.Add(3, "laranja");
        dict9.Add(4, "roxo");
        dict9.Add(5, "preto");
        dict9.Add(6, "branco");
        dict9.Add(7, "marrom");
        dict9.Add(8, "rosa");
        dict9.Add(9, "azul");
        dict9.Add(10, "verde");

        if (!dict9.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Table for code 10; group 1 gives "verde" and group 10 gives "azul".
    /// </summary>
    private static string manual10(int opcao)
    {   // {opcao: resposta}
        Dictionary<int, string> dict10 = new Dictionary<int, string>();
        dict10.Add(1, "verde");
        dict10.Add(2, "vermelho");
        dict10.Add(3, "amarelo");
        dict10.Add(4, "laranja");
        dict10.Add(5, "roxo");
        dict10.Add(6, "preto");
        dict10.Add(7, "branco");
        dict10.Add(8, "marrom");
        dict10.Add(9, "rosa");
        dict10.Add(10, "azul");

        if (!dict10.TryGetValue(opcao, out string component_color))
            return "erro";

        return component_color;
    }

    /// <summary>
    /// Draws a word and a code, works out the word's group number, and sets the static resposta and
    /// codigo; must run before the getters return meaningful values.
    /// </summary>
    public static void iniciar()
    {
        Dictionary<char, string> alfabetoMorse = new Dictionary<char, string>
    {
        {'A', ".-"},
        {'B', "-..."},
        {'C', "-.-."},
        {'D', "-.."},
        {'E', "."},
        {'F', "..-."},
        {'G', "--."},
        {'H', "...."},
        {'I', ".."},
        {'J', ".---"},
        {'K', "-.-"},
        {'L', ".-.."},
        {'M', "--"},
        {'N', "-."},
        {'O', "---"},
        {'P', ".--."},
        {'Q', "--.-"},
        {'R', ".-."},
        {'S', "..."},
        {'T', "-"},
        {'U', "..-"},
        {'V', "...-"},
        {'W', ".--"},
        {'X', "-..-"},
        {'Y', "-.--"},
        {'Z', "--.."}
    };

        // Each of the ten lists holds 20 words, and their position in the if chain below fixes
        // their group number, from 1 for animais to 10 for literatura.
        List<string> animais = new List<string> {
            "sol","lua","estrela","jardim","rio","livro","caneta","árvore","flor","telefone","carro",
            "janela","porta","cachorro","gato","cadeira","parede","escada","bicicleta","computador"
        };
        List<string> naturezas = new List<string> {
            "chuva","montanha","mar","areia","música","violão","piano","balão","coração","amizade","sorriso",
            "lágrima","sonho","realidade","caminho","estrada","ponte","nuvem","céu","montanha"
        };
        List<string> espaco = new List<string> {
            "avião","trem","ônibus","barco","navio","motocicleta","foguete","satélite","planeta","galáxia",
            "universo","astronauta","cometa","meteoro","asteroide","gravidade","órbita","espaço","constelação","eclipse"
        };
        List<string> alimentos = new List<string> {
            "chocolate","sorvete","bolo","torta","biscoito","pão","manteiga","queijo","leite","café",
            "chá","suco","refrigerante","água","vinho","cerveja","uva","banana","laranja","melancia"
        };
        List<string> escola = new List<string> {
            "escola","universidade","livro","caderno","caneta","lápis","borracha","mesa","cadeira","professor",
            "aluno","aula","biblioteca","sala","computador","internet","recreio","matéria","nota","exame"
        };
        List<string> saude = new List<string> {
            "médico","enfermeiro","hospital","clínica","remédio","vacina","sorvete","bola","carro","bicicleta",
            "avião","ônibus","trem","navio","motocicleta","foguete","satélite","planeta","galáxia","estrela"
        };
        List<string> jardim = new List<string> {
            "flor","árvore","planta","jardim","sombra","fruto","semente","vaso","terra","adubo",
            "regador","sol","chuva","vento","raiz","tronco","folha","botão","pétala","caule"
        };
        List<string> valores = new List<string> {
            "sol","lua","estrela","coração","amor","amizade","família","felicidade","sonho","esperança",
            "alegria","tristeza","paz","serenidade","confiança","respeito","compaixão","generosidade","sacrifício","luz"
        };
        List<string> musica = new List<string> {
            "música","dança","ritmo","melodia","harmonia","instrumento","orquestra","concerto","canção","voz",
            "interpretação","compositor","letra","nota","acorde","som","ruído","silêncio","trilha","grave"
        };
        List<string> literatura = new List<string> {
            "livro","romance","poesia","conto","narrativa","leitura","escrita","autoria","editor","publicação",
            "imprensa","jornal","revista","artigo","crítica","resenha","história","fato","ficção","realidade"
        };
        // Concatenation in this order gives 200 entries; words that occur in several lists, such
        // as "sol" or "montanha", appear more than once, which makes them more likely to be drawn.
        List<string> all_words = new List<string> { };

        all_words.AddRange(animais);
        all_words.AddRange(naturezas);
        all_words.AddRange(espaco);
        all_words.AddRange(alimentos);
        all_words.AddRange(escola);
        all_words.AddRange(saude);
        all_words.AddRange(jardim);
        all_words.AddRange(valores);
        all_words.AddRange(musica);
        all_words.AddRange(literatura);

        // With the lists above this is 200, so the draw below covers indexes 0 to 199.
        int WORDS_LEN = all_words.Count;

        // The integer overload of UnityEngine.Random.Range excludes the upper bound, so the index
        // is always a valid position in all_words.
        int random_index = Random.Range(0, WORDS_LEN);
        var random_word = all_words[random_index];

        // random_index is reused here: it now becomes the group number. The first list in this
        // order that contains the word wins, so a word listed in several groups maps to the
        // earliest one; for example "estrela" drawn from the saude or valores block still yields 1
        // because animais is checked first.
        if (animais.Contains(random_word))
            random_index = 1;
        else if (naturezas.Contains(random_word))
            random_index = 2;
        else if (espaco.Contains(random_word))
            random_index = 3;
        else if (alimentos.Contains(random_word))
            random_index = 4;
        else if (escola.Contains(random_word))
            random_index = 5;
        else if (saude.Contains(random_word))
            random_index = 6;
        else if (jardim.Contains(random_word))
            random_index = 7;
        else if (valores.Contains(random_word))
            random_index = 8;
        else if (musica.Contains(random_word))
            random_index = 9;
        else if (literatura.Contains(random_word))
            random_index = 10;
        else
            random_index = -1;

        // Integer Range excludes 11, giving a code from 1 to 10, one per manual table; it is saved
        // before the switch so GetCodigo reports the table that was used.
        int random_code = Random.Range(1, 11);
        codigo = random_code;

        // Each code calls its own table with the group number; the result of that table, including
        // "erro" for an unknown group, becomes resposta.
        switch (random_code)
        {
            case 1:
                resposta = manual1(random_index);
                break;
            case 2:
                resposta = manual2(random_index);
                break;
            case 3:
                resposta = manual3(random_index);
                break;
            case 4:
                resposta = manual4(random_index);
                break;
            case 5:
                resposta = manual5(random_index);
                break;
            case 6:
                resposta = manual6(random_index);
                break;
            case 7:
                resposta = manual7(random_index);
                break;
            case 8:
                resposta = manual8(random_index);
                break;
            case 9:
                resposta = manual9(random_index);
                break;
            case 10:
                resposta = manual10(random_index);
                break;
            // Only reached if the code falls outside 1 to 10.
            default:
                resposta = "erro";
                break;
        }

        // Writes the chosen answer to the Unity console.
        Debug.Log("Resposta: " + resposta);
    }

    /// <summary>
    /// Returns the value set by the most recent iniciar call; null before the first call.
    /// </summary>
    public static string GetResposta()
    {
        return resposta;
    }

    /// <summary>
    /// Returns the code from the most recent iniciar call; 0 before the first call.
    /// </summary>
    public static int GetCodigo()
    {
        return codigo;
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

/*
 * Draws a random number from 1 to 21 and one of ten rule tables, then stores the word that table
 * gives for that number in static fields shared by every instance. iniciar writes opcao, codigo
 * and resposta in that order, calling the matching manual method with opcao; GetResposta, GetOpcao
 * and GetCodigo only read them, returning null, 0 and 0 until iniciar has run. Each manual method
 * sorts 1 to 21 into four groups and gives one of cellphone, pen, notebook or bottle per group, so
 * after a draw resposta is one of those four words.
 */
using UnityEngine;

public class modulo5 : MonoBehaviour
{
    /// <summary>
    /// One of the four item words, or erro when the chosen table has no group for opcao.
    /// </summary>
    static string resposta;
    static int opcao;

    static int codigo;

    /// <summary>
    /// Uses contiguous ranges: 1-6, 7-12, 13-16 and 17-21 cover every value iniciar can draw, so
    /// erro comes back only for numbers outside 1 to 21; for example opcao 15 falls in 13-16 and
    /// gives notebook.
    /// </summary>
    static string manual1(int opcao) {
        if (opcao >= 1 && opcao <= 6)
        {
            return "cellphone";
        }
        else if (opcao >= 7 && opcao <= 12)
        {
            return "pen";
        }
        else if (opcao >= 13 && opcao <= 16)
        {
            return "notebook";
        }
        else if (opcao >= 17 && opcao <= 21)
        {
            return "bottle";
        }
        return "erro";
    }
    /// <summary>
    /// Its four groups differ from the other tables but again cover 1 to 21 with each number in one
    /// group, so for opcao 17 the first three tests fail and the fourth returns notebook.
    /// </summary>
    static string manual2(int opcao)
    {
        if (opcao == 3 || opcao == 4 || opcao == 6 || opcao == 8 || opcao == 9 || opcao == 10)
        {
            return "bottle";
        }
        else if (opcao == 1 || opcao == 2 || opcao == 5 || opcao == 7 || opcao == 11 || opcao == 12)
        {
            return "cellphone";
        }
        else if (opcao == 16 || opcao == 18 || opcao == 20 || opcao == 21)
        {
            return "pen";
        }
        else if (opcao == 13 || opcao == 14 || opcao == 15 || opcao == 17 || opcao == 19)
        {
            return "notebook";
        }
        return "erro";
    }
    /// <summary>
    /// Tables 3 to 10 share the same four groups, {1,2,3,5,10,11}, {4,6,7,8,9,12}, {14,17,18,19,21}
    /// and {13,15,16,20}, and differ only in which word each group gets; for example opcao 20 gives
    /// notebook here but cellphone in manual7.
    /// </summary>
    static string manual3(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "bottle";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "cellphone";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "pen";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "notebook";
        }
        return "erro";
    }
    /// <summary>
    /// Gives the same word for every opcao as manual5 and manual9, since all three assign notebook,
    /// cellphone, bottle and pen to the groups in the same order.
    /// </summary>
    static string manual4(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "notebook";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "cellphone";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "bottle";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "pen";
        }
        return "erro";
    }
    static string manual5(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "notebook";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "cellphone";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "bottle";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "pen";
        }
        return "erro";
    }
    /// <summary>
    /// Matches manual10 group for group: pen, notebook, cellphone, bottle.
    /// </summary>
    static string manual6(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "pen";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "notebook";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "cellphone";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "bottle";
        }
        return "erro";
    }
    static string manual7(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "bottle";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "pen";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "notebook";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "cellphone";
        }
        return "erro";
    }
    /// <summary>
    /// Because the first two groups together are exactly 1 to 12, any opcao up to 12 gives
    /// cellphone or bottle here, and 13 to 21 gives pen or notebook.
    /// </summary>
    static string manual8(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "cellphone";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "bottle";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "pen";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "notebook";
        }
        return "erro";
    }
    static string manual9(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "notebook";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "cellphone";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "bottle";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "pen";
        }
        return "erro";
    }
    static string manual10(int opcao)
    {
        if (opcao == 1 || opcao == 2 || opcao == 3 || opcao == 5 || opcao == 10 || opcao == 11)
        {
            return "pen";
        }
        else if (opcao == 4 || opcao == 6 || opcao == 7 || opcao == 8 || opcao == 9 || opcao == 12)
        {
            return "notebook";
        }
        else if (opcao == 14 || opcao == 17 || opcao == 18 || opcao == 19 || opcao == 21)
        {
            return "cellphone";
        }
        else if (opcao == 13 || opcao == 15 || opcao == 16 || opcao == 20)
        {
            return "bottle";
        }
        return "erro";
    }
    public static void iniciar()
    {
        
        // Random.Range with ints excludes the upper bound, so opcao lies in 1 to 21, the span
        // every table covers.
        opcao = Random.Range(1, 22);
        // rand runs from 1 to 10 and is kept in codigo, which GetCodigo returns to identify the
        // table that produced resposta.
        int rand = Random.Range(1, 11);
        codigo = rand;
        switch (rand)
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
            // Reached only for a rand outside 1 to 10, which the draw above does not produce, so
            // resposta stays one of the four words.
            default:
                resposta = "erro";
                break;
        }

        // Logs only the word; opcao and codigo are read through their own getters.
        Debug.Log("Resposta: " + resposta);
    }
    public static string GetResposta()
    {
        return resposta;
    }
    public static int GetOpcao()
    {
        return opcao;
    }
    public static int GetCodigo()
    {
        return codigo;
    }
    //Unity
    void Start()
    {
    }
    void Update()
    {
    }

}

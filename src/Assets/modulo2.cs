/*
 * Chooses a random code from 1 to 20 and a random sequence number from 1 to 5, turns the pair into
 * a row number through one of five block tables, and stores the five-color list of that row.
 * iniciar performs the draw and writes the result to a static field shared by every instance;
 * GetResposta only reads it, so it returns null until iniciar has run. The code itself is kept
 * local, so only the color list survives the call.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class modulo2 : MonoBehaviour
{
    /// <summary>
    /// Color list for the last draw; empty when the row lookup fails, null before iniciar runs.
    /// </summary>
    private static List<string> resposta;

    /// <summary>
    /// Splits codes 1 to 20 into five blocks of four and numbers the blocks 1 to 5 in order; codes
    /// outside 1 to 20 give 0. For example code 6 falls in 5 to 8 and returns 2.
    /// </summary>
    private static int manual1_2(int opcao)
    {
        // Each range check is inclusive at both ends, so block edges such as 4 and 5 land in
        // different blocks.
        if (opcao >= 1 && opcao <= 4)
            return 1;
        else if (opcao >= 5 && opcao <= 8)
            return 2;
        else if (opcao >= 9 && opcao <= 12)
            return 3;
        else if (opcao >= 13 && opcao <= 16)
            return 4;
        else if (opcao >= 17 && opcao <= 20)
            return 5;
        else
            return 0;
    }

    /// <summary>
    /// Same blocks as manual1_2 but numbered starting at 2 and wrapping to 1 for the last block;
    /// code 18 returns 1.
    /// </summary>
    private static int manual3_4(int opcao)
    {
        if (opcao >= 1 && opcao <= 4)
            return 2;
        else if (opcao >= 5 && opcao <= 8)
            return 3;
        else if (opcao >= 9 && opcao <= 12)
            return 4;
        else if (opcao >= 13 && opcao <= 16)
            return 5;
        else if (opcao >= 17 && opcao <= 20)
            return 1;
        else
            return 0;
    }

    /// <summary>
    /// Blocks numbered from 5 and then 1 to 4; code 3 returns 5 and code 10 returns 2.
    /// </summary>
    private static int manual5_6(int opcao)
    {
        if (opcao >= 1 && opcao <= 4)
            return 5;
        else if (opcao >= 5 && opcao <= 8)
            return 1;
        else if (opcao >= 9 && opcao <= 12)
            return 2;
        else if (opcao >= 13 && opcao <= 16)
            return 3;
        else if (opcao >= 17 && opcao <= 20)
            return 4;
        else
            return 0;
    }

    /// <summary>
    /// Blocks numbered from 4; code 10 falls in 9 to 12 and returns 1.
    /// </summary>
    private static int manual7_8(int opcao)
    {
        if (opcao >= 1 && opcao <= 4)
            return 4;
        else if (opcao >= 5 && opcao <= 8)
            return 5;
        else if (opcao >= 9 && opcao <= 12)
            return 1;
        else if (opcao >= 13 && opcao <= 16)
            return 2;
        else if (opcao >= 17 && opcao <= 20)
            return 3;
        else
            return 0;
    }

    /// <summary>
    /// Blocks numbered from 3; code 14 falls in 13 to 16 and returns 1.
    /// </summary>
    private static int manual9_10(int opcao)
    {
        if (opcao >= 1 && opcao <= 4)
            return 3;
        else if (opcao >= 5 && opcao <= 8)
            return 4;
        else if (opcao >= 9 && opcao <= 12)
            return 5;
        else if (opcao >= 13 && opcao <= 16)
            return 1;
        else if (opcao >= 17 && opcao <= 20)
            return 2;
        else
            return 0;
    }

    /// <summary>
    /// Runs one draw and overwrites resposta; the lookup tables are rebuilt locally on every call.
    /// </summary>
    public static void iniciar()
    {
        //{seq nota: 0,1,2,3,4,5,6}
        List<string> s1 = new List<string> { "do", "mi", "sol", "la", "fa", "re", "si" };
        List<string> s2 = new List<string> { "sol", "si", "re", "mi", "do", "la", "fa" };
        List<string> s3 = new List<string> { "la", "do", "mi", "la", "re", "si", "sol" };
        List<string> s4 = new List<string> { "fa", "la", "do", "re", "si", "sol", "mi" };
        List<string> s5 = new List<string> { "re", "fa", "la", "si", "sol", "mi", "do" };

        //{índice: [seq]}
        Dictionary<int, List<string>> d = new Dictionary<int, List<string>> { { 1, new List<string> { "azul", "verde", "vermelho", "azul", "azul" } }, { 2, new List<string> { "verde", "vermelho", "azul", "amarelo", "verde" } }, { 3, new List<string> { "azul", "azul", "amarelo", "vermelho", "azul" } }, { 4, new List<string> { "vermelho", "vermelho", "azul", "amarelo", "amarelo" } }, { 5, new List<string> { "vermelho", "azul", "vermelho", "amarelo", "vermelho" } }, { 6, new List<string> { "amarelo", "verde", "verde", "azul", "amarelo" } }, { 7, new List<string> { "azul", "amarelo", "vermelho", "vermelho", "amarelo" } }, { 8, new List<string> { "azul", "verde", "verde", "amarelo", "vermelho" } }, { 9, new List<string> { "vermelho", "azul", "azul", "amarelo", "vermelho" } }, { 10, new List<string> { "azul", "verde", "amarelo", "vermelho", "azul" } }, { 11, new List<string> { "verde", "verde", "azul", "amarelo", "vermelho" } }, { 12, new List<string> { "vermelho", "vermelho", "vermelho", "azul", "azul" } }, { 13, new List<string> { "amarelo", "amarelo", "verde", "azul", "vermelho" } }, { 14, new List<string> { "verde", "vermelho", "verde", "verde", "verde" } }, { 15, new List<string> { "vermelho", "verde", "verde", "azul", "verde" } }, { 16, new List<string> { "vermelho", "verde", "vermelho", "verde", "verde" } }, { 17, new List<string> { "azul", "amarelo", "vermelho", "verde", "verde" } }, { 18, new List<string> { "amarelo", "vermelho", "azul", "vermelho", "verde" } }, { 19, new List<string> { "verde", "vermelho", "verde", "azul", "vermelho" } }, { 20, new List<string> { "verde", "amarelo", "amarelo", "verde", "vermelho" } } };

        // Integer Range excludes the upper bound: code is 1 to 20 and sequencia below is 1 to 5,
        // so each value has a matching block and switch case.
        int codigo = Random.Range(1, 21);
        int sequencia = Random.Range(1, 6);

        // Starts at 0 so that an unmatched sequencia leaves a key that d does not contain.
        int index = 0;
        // The sequence number selects the block table; for example sequencia 2 with code 10 calls
        // manual3_4, which returns 4, so the stored answer is row 4: vermelho, vermelho, azul,
        // amarelo, amarelo.
        switch (sequencia)
        {
            case 1: index = manual1_2(codigo); break;
            case 2: index = manual3_4(codigo); break;
            case 3: index = manual5_6(codigo); break;
            case 4: index = manual7_8(codigo); break;
            case 5: index = manual9_10(codigo); break;
        }

        // A missing key gives an empty list instead of a KeyNotFoundException.
        resposta = d.ContainsKey(index) ? d[index] : new List<string>();

        // Logs the row number and the comma-joined colors to the Unity console.
        Debug.Log($"Sequência: {index}");
        Debug.Log($"Resposta: {string.Join(", ", resposta)}");
    }

    /// <summary>
    /// Returns the stored list object itself, so changes a caller makes to it are seen by later
    /// callers until the next iniciar call.
    /// </summary>
    public static List<string> GetResposta() { return resposta; }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

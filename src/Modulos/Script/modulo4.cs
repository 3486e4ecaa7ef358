/*
 * Picks one of ten fixed letter lists at random and keeps it, with its number, in static fields
 * that every instance and caller shares. iniciar is the only writer: it draws a number from 1 to
 * 10, stores it in codigo and stores the list built by the matching manual method in resposta.
 * GetResposta and GetCodigo only read those fields, so they return null and 0 until iniciar has
 * run once, and each later iniciar call replaces both.
 */
using System.Collections.Generic;
using UnityEngine;

public class modulo4 : MonoBehaviour
{
    /// <summary>
    /// Holds the list from the last manual call; GetResposta returns this same list object, not a
    /// copy.
    /// </summary>
    static List<string> resposta;
    static int codigo;

    /// <summary>
    /// Each manual method builds a new list on every call, in the order of its Add calls, so the
    /// letters come back in that order rather than sorted.
    /// </summary>
    static List<string> manual1()
    {
        List<string> lista = new List<string>();
        lista.Add("A");
        lista.Add("D");
        lista.Add("G");
        lista.Add("H");
        lista.Add("J");
        return lista;
    }
    static List<string> manual2()
    {
        List<string> lista = new List<string>();
        lista.Add("B");
        lista.Add("C");
        lista.Add("H");
        lista.Add("F");
        lista.Add("C");
        lista.Add("G");
        return lista;
    }
    static List<string> manual3()
    {
        List<string> lista = new List<string>();
        lista.Add("A");
        lista.Add("F");
        lista.Add("G");
        lista.Add("H");
        lista.Add("I");
        return lista;
    }
    static List<string> manual4()
    {
        List<string> lista = new List<string>();
        lista.Add("B");
        lista.Add("D");
        lista.Add("E");
        lista.Add("F");
        return lista;
    }
    static List<string> manual5()
    {
        List<string> lista = new List<string>();
        lista.Add("C");
        lista.Add("D");
        lista.Add("J");
        return lista;
    }
    static List<string> manual6()
    {
        List<string> lista = new List<string>();
        lista.Add("E");
        lista.Add("F");
        lista.Add("J");
        return lista;
    }
    static List<string> manual7()
    {
        List<string> lista = new List<string>();
        lista.Add("A");
        lista.Add("B");
        lista.Add("C");
        lista.Add("D");
        lista.Add("F");
        lista.Add("H");
        lista.Add("J");
        return lista;
    }
    static List<string> manual8()
    {
        List<string> lista = new List<string>();
        lista.Add("C");
        lista.Add("D");
        lista.Add("E");
        lista.Add("H");
        lista.Add("I");
        lista.Add("J");
        return lista;
    }
    static List<string> manual9()
    {
        List<string> lista = new List<string>();
        lista.Add("B");
        lista.Add("E");
        lista.Add("F");
        lista.Add("G");
        lista.Add("H");
        lista.Add("I");
        return lista;
    }
    static List<string> manual10()
    {
        List<string> lista = new List<string>();
        lista.Add("A");
        lista.Add("C");
        lista.Add("D");
        lista.Add("I");
        return lista;
    }
    public static void iniciar()
    {
        // Unity's integer Random.Range excludes its upper bound, so rand runs from 1 to 10 and
        // every value has a case below.
        int rand = Random.Range(1, 11);
        codigo = rand;
        // Every rand value matches a case, so this empty list is always replaced by the new list
        // from the chosen manual method.
        resposta = new List<string>();
        switch (rand)
        {
            case 1:
                resposta = manual1();
                break;
            case 2:
                resposta = manual2();
                break;
            case 3:
                resposta = manual3();
                break;
            case 4:
                resposta = manual4();
                break;
            case 5:
                resposta = manual5();
                break;
            case 6:
                resposta = manual6();
                break;
            case 7:
                resposta = manual7();
                break;
            case 8:
                resposta = manual8();
                break;
            case 9:
                resposta = manual9();
                break;
            case 10:
                resposta = manual10();
                break;
            
        }

        // Logs the draw; for example rand 5 gives "Manual: 5, Fio: C, D, J".
        Debug.Log("Manual: " + rand + ", Fio: " + string.Join(", ", resposta));
    }
    public static List<string> GetResposta()
    {
        return resposta;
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

/*
 * Builds a random word puzzle. iniciar draws a word of exactly five plain lowercase letters and
 * turns it into a flat list of integers: for each letter it adds a per-position offset to that
 * letter's fixed pattern. It also picks one of ten lookup routines at random, and that manualN
 * puts the word into one of five word lists and returns the list's position, 1 to 5. Both results
 * are kept in static fields and read through GetSequencia and GetResposta. iniciar must therefore
 * run first, or the readers get the defaults null and 0. Each iniciar call replaces both values
 * for every caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The MonoBehaviour base only hosts the class. All puzzle state and logic are static, so callers
/// use modulo6.iniciar() and the getters without needing a component instance, and Start and Update
/// do nothing.
/// </summary>
public class modulo6 : MonoBehaviour
{

    /// <summary>
    /// Answer from the latest iniciar call. It is 1 to 5 for the list that held the word in the
    /// chosen manual, or -1 when none of the five lists held it. It stays at the int default of 0
    /// until iniciar first runs.
    /// </summary>
    static int resposta;
    /// <summary>
    /// Integer sequence for the latest chosen word, in letter order. It is null until iniciar runs,
    /// and each run assigns a brand-new list instead of clearing the old one.
    /// </summary>
    static List<int> sequencia;

    /// <summary>
    /// Maps a word to 1 to 5 by testing five hardcoded lists in a fixed order and returning the
    /// number of the first list that contains it, or -1. Its grouping differs from the one shared
    /// by manual2 to manual10, so the same word can score differently here. Matching is exact and
    /// case-sensitive, so callers must pass the lowercase, accented spelling as stored. All five
    /// lists are rebuilt on every call.
    /// </summary>
    static int manual1(string opcao)
    {
        //lista de palavras codificadas
        List<string> abade = new List<string> { "abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico" };
        // Words answering 2 under this manual. For example, "abade" answers 1 here from the first
        // list, while "forte" sits in this list and answers 2.
        List<string> babas = new List<string> {"babás", "bagas", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo"};
        // Words answering 3, such as "dente", "tempo" and "torta".
        List<string> anzol = new List<string> {"débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas", "elos", "rolo",
                                            "saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta"};
        // Words answering 4, such as "gruta", "rocha" and "leite".
        List<string> faixas = new List<string> {"gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha", "haste", "hoje", "afeto", "águia", "álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo"};
        // Words answering 5, such as "local", "vocal" and "zebras".
        List<string> local = new List<string> {"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa", "nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras"};
        // The checks run from 1 to 5 and stop at the first hit, so a word present in two lists
        // would get the lower number.
        if (abade.Contains(opcao))
        {
            return 1;

        }
        if (babas.Contains(opcao))
        {
            return 2;
        }
        if (anzol.Contains(opcao))
        {
            return 3;
        }
        if (faixas.Contains(opcao))
        {
            return 4;
        }
        if (local.Contains(opcao))
        {
            return 5;
        }
        // -1 is returned for any input found in none of the lists. This includes uppercase
        // spellings, an empty string or null, since List.Contains only reports an exact match.
        return -1;
    }
    /// <summary>
    /// Uses the same first-match lookup as manual1, but over a regrouped set of five lists checked
    /// in the order gruta, fossil, saira, album, nivea. For example, "abade" is in gruta, so it
    /// returns 1, and "panda" is in nivea, so it returns 5. manual3 to manual10 reuse these same
    /// five groups in rotated orders.
    /// </summary>
    static int manual2(string opcao)
    {
        //lista de palavras codificadas
        List<string> gruta = new List<string> { "abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        // Unlike the fossil list in manual3 to manual10, this one also holds "elos". "elos"
        // appears in saira as well, and fossil is checked first, so here it yields 2.
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas", "elos"};
        // saira is reached only for words missing from gruta and fossil. Example: "tempo" returns
        // 3.
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        // album answers 4, for example "leite" or "metal".
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        // nivea answers 5, for example "vocal" or "prazo".
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        // Order decides the number. Moving a list up or down changes the answer for every word in
        // it.
        if (gruta.Contains(opcao))
        {
            return 1;

        }
        if (fossil.Contains(opcao))
        {
            return 2;
        }
        if (saira.Contains(opcao))
        {
            return 3;
        }
        if (album.Contains(opcao))
        {
            return 4;
        }
        if (nivea.Contains(opcao))
        {
            return 5;
        }
        // Reached only when the word is in none of the five lists.
        return -1;
    }
    /// <summary>
    /// Uses the manual2 groups rotated one step: nivea, gruta, fossil, saira, album. Every word's
    /// number shifts accordingly. "abade" from gruta gives 2 instead of 1, and "panda" from nivea
    /// gives 1 instead of 5.
    /// </summary>
    static int manual3(string opcao)
    {
        //lista de palavras codificadas
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        // This fossil list has no "elos", so "elos" is matched only by saira here and yields 4.
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        // The first hit wins. With this order a nivea word such as "vozes" returns 1 before the
        // other lists are searched.
        if (nivea.Contains(opcao))
        {
            return 1;

        }
        if (gruta.Contains(opcao))
        {
            return 2;
        }
        if (fossil.Contains(opcao))
        {
            return 3;
        }
        if (saira.Contains(opcao))
        {
            return 4;
        }
        if (album.Contains(opcao))
        {
            return 5;
        }
        // -1 when no list matches, as in the other manuals.
        return -1;
    }
    /// <summary>
    /// Rotates the order a second step: album, nivea, gruta, fossil, saira. "abade" gives 3,
    /// "panda" gives 2 and "tempo" gives 5.
    /// </summary>
    static int manual4(string opcao)
    {
        //lista de palavras codificadas
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        // An album word such as "leite" now answers 1.
        if (album.Contains(opcao))
        {
            return 1;

        }
        if (nivea.Contains(opcao))
        {
            return 2;
        }
        if (gruta.Contains(opcao))
        {
            return 3;
        }
        if (fossil.Contains(opcao))
        {
            return 4;
        }
        if (saira.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Third rotation: saira, album, nivea, gruta, fossil. "abade" gives 4, "panda" gives 3,
    /// "tempo" gives 1 and "dente" from fossil gives 5.
    /// </summary>
    static int manual5(string opcao)
    {
        //lista de palavras codificadas
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        // A saira word answers 1 under this order.
        if (saira.Contains(opcao))
        {
            return 1;

        }
        if (album.Contains(opcao))
        {
            return 2;
        }
        if (nivea.Contains(opcao))
        {
            return 3;
        }
        if (gruta.Contains(opcao))
        {
            return 4;
        }
        if (fossil.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Fourth rotation: fossil, saira, album, nivea, gruta, the only manual using this order.
    /// "abade" gives 5, "panda" gives 4, "tempo" gives 2 and "dente" gives 1.
    /// </summary>
    static int manual6(string opcao)
    {
        //lista de palavras codificadas
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        // A fossil word such as "cinza" answers 1 here.
        if (fossil.Contains(opcao))
        {
            return 1;

        }
        if (saira.Contains(opcao))
        {
            return 2;
        }
        if (album.Contains(opcao))
        {
            return 3;
        }
        if (nivea.Contains(opcao))
        {
            return 4;
        }
        if (gruta.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Checks in the same order as manual2 (gruta, fossil, saira, album, nivea), so a drawn word
    /// gets the same answer as under manual2. For example, "abade" gives 1.
    /// </summary>
    static int manual7(string opcao)
    {
        //lista de palavras codificadas
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        // Without "elos" in this fossil list, "elos" falls through to saira and yields 3, where
        // manual2 gives 2. "elos" has only four letters, so iniciar never draws it.
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};

        // Same first-match rule: gruta words give 1, nivea words give 5.
        if (gruta.Contains(opcao))
        {
            return 1;

        }
        if (fossil.Contains(opcao))
        {
            return 2;
        }
        if (saira.Contains(opcao))
        {
            return 3;
        }
        if (album.Contains(opcao))
        {
            return 4;
        }
        if (nivea.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Checks in the same order as manual3 (nivea, gruta, fossil, saira, album). "abade" gives 2
    /// and "panda" gives 1.
    /// </summary>
    static int manual8(string opcao)
    {
        //lista de palavras codificadas
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};

        // A nivea word answers 1 under this order.
        if (nivea.Contains(opcao))
        {
            return 1;

        }
        if (gruta.Contains(opcao))
        {
            return 2;
        }
        if (fossil.Contains(opcao))
        {
            return 3;
        }
        if (saira.Contains(opcao))
        {
            return 4;
        }
        if (album.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Checks in the same order as manual4 (album, nivea, gruta, fossil, saira). "abade" gives 3
    /// and "leite" gives 1.
    /// </summary>
    static int manual9(string opcao)
    {
        //lista de palavras codificadas
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        // An album word answers 1 under this order.
        if (album.Contains(opcao))
        {
            return 1;

        }
        if (nivea.Contains(opcao))
        {
            return 2;
        }
        if (gruta.Contains(opcao))
        {
            return 3;
        }
        if (fossil.Contains(opcao))
        {
            return 4;
        }
        if (saira.Contains(opcao))
        {
            return 5;
        }
        return -1;
    }
    /// <summary>
    /// Checks in the same order as manual5 (saira, album, nivea, gruta, fossil). "abade" gives 4
    /// and "tempo" gives 1.
    /// </summary>
    static int manual10(string opcao)
    {
        //lista de palavras codificadas
        List<string> saira = new List<string> {"saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta","babás", "bagas", "balão", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "elos", "rolo", "haste", "hoje", "afeto", "águia"};
        List<string> album = new List<string> {"álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa"};
        List<string> nivea = new List<string> {"nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras","praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico"};
        List<string> gruta = new List<string> {"abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha"};
        List<string> fossil = new List<string> {"fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas"};
        // A saira word answers 1, and a fossil word such as "dente" gives 5.
        if (saira.Contains(opcao))
        {
            return 1;

        }
        if (album.Contains(opcao))
        {
            return 2;
        }
        if (nivea.Contains(opcao))
        {
            return 3;
        }
        if (gruta.Contains(opcao))
        {
            return 4;
        }
        if (fossil.Contains(opcao))
        {
            return 5;
        }
        // -1 for any word absent from all five lists.
        return -1;
    }



    /// <summary>
    /// Runs one round. It picks a manual number, draws a qualifying word, builds sequencia from the
    /// uppercased word, then sets resposta by passing the original lowercase word to the chosen
    /// manual. It allocates every word list and letter table on each call and overwrites both
    /// static results.
    /// </summary>
    public static void iniciar()
    {
        // Candidate pool. Only entries made of exactly five ASCII letters a to z can be drawn.
        // Words like "pés", "planta" or "aldeã" stay in the pool but are always rejected by the
        // loop below.
        List<string> palavras = new List<string> { "abade", "bicos", "bisco", "bosta", "botos", "brejo", "burla", "cabra",
                                            "cabos", "caça", "calda", "ávido", "aviões", "pasto", "pedras", "pés",
                                            "petiz", "planta", "praia", "prado", "prazo", "preço", "pressa", "minar",
                                            "moela", "moita", "mofo", "molde", "montes", "morre", "jogo", "jorra", "juras", "lábia", "lacre", "lagar", "laico", "babás", "bagas", "balão", "balas", "baque", "barão", "barca", "barra",
                                            "abalo", "aceno", "adubo", "aroma", "forte", "fóssil", "frete", "fubá", "futon", "gases", "gazua", "aster", "astra", "atrás", "atleta", "átrio", "beira", "bezer", "cação", "casco", "casca", "cinza", "copos", "coroa", "cotas", 
                                            "dama", "dardo", "débil", "dedal", "densa", "deixa", "almas", "altar", "amora", "anéis", "anjos", "anula", "anzol", "dentro", "dente", "desce", "dínamo", "doces", "dorso", "ecoa", "éguas", "elos", "rolo",
                                            "saíra", "salto", "ínvia", "ioga", "íris", "jarro", "jeito", "selva", "serra", "socos", "talha", "tempo", "terra", "tetos",
                                            "tiras", "tordo", "torta", "treta", "gruta", "gueto", "ervas", "falha", "faixas", "febre", "feira", "festa", "filme", "folhas", "forno", "gesso", "presa",
                                            "prumo", "pontos", "quinje", "rato", "rosa", "rocha", "haste", "hoje", "afeto", "águia", "álbum", "alces", "aldeã", "algoz", "apelo", "areal", "areia", "jóias", "lâmina", "lapso", "lasso", "latas", "leite", "lenço",
                                            "lenda", "linha", "liras", "lista", "lobas", "trevo" ,"local", "ida", "idosa", "inato", "longe", "lotes", "louca", "luto",
                                            "mágoa", "meias", "medo", "metal", "milho", "motel", "moto", "nadar", "nadia", "necas", "névoa", "ninfa", "nívea", "ovos", "panda", "papai", "partes", "passe",
                                            "truta", "valsa", "vasos", "vedar", "vinda", "vírus", "vital", "vocal", "vozes", "zebras"};

        // Used as the exclusive upper bound of Random.Range, so every index from 0 to Count - 1
        // can be drawn.
        int tamanho = palavras.Count;

        // Fixed integer pattern for each capital letter A to Z. Each value is shifted by the
        // letter's position offset before it goes into the sequence. There are keys only for 'A'
        // to 'Z', so a lowercase or accented character has no entry.
        Dictionary<char, List<int>> letras = new Dictionary<char, List<int>>
        {
        {
            'A', new List<int> {120, 160, 200, 240, 280, 320, 81, 201, 82, 202, 83, 203, 124, 164, 204, 244, 284, 324}
        },
        {
            'B', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 201, 321, 82, 202, 322, 83, 203, 323, 124, 164, 244, 284}
        },
        {
            'C', new List<int> {120, 160, 200, 240, 280, 81, 321, 82, 322, 83, 323, 124, 284}
        },
        {
            'D', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 321, 82, 322, 83, 323, 124, 164, 204, 244, 284}
        },
        {
            'E', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 201, 321, 82, 202, 322, 83, 203, 323, 84, 324}
        },
        {
            'F', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 201, 82, 202, 83, 203, 84}
        },
        {
            'G', new List<int> {120, 160, 200, 240, 280, 81, 321, 82, 322, 83, 243, 323, 124, 244, 284}
        },
        {
            'H', new List<int> {80, 120, 160, 200, 240, 280, 320, 201, 202, 203, 84, 124, 164, 204, 244, 284, 324}
        },
        {
            'I', new List<int> {80, 320, 81, 321, 82, 122, 162, 202, 242, 282, 322, 83, 323, 84, 324}
        },
        {
            'J', new List<int> {240, 280, 321, 82, 322, 83, 123, 163, 203, 243, 283, 84}
        },
        {
            'K', new List<int> {80, 120, 160, 200, 240, 280, 320, 201, 162, 242, 123, 283, 84, 324}
        },
        {
            'L', new List<int> {80, 120, 160, 200, 240, 280, 320, 321, 322, 323, 324}
        },
        {
            'M', new List<int> {80, 120, 160, 200, 240, 280, 320, 121, 162, 202, 242, 123, 84, 124, 164, 204, 244, 284, 324}
        },
        {
            'N', new List<int> {80, 120, 160, 200, 240, 280, 320, 121, 162, 203, 84, 124, 164, 204, 244, 284, 324}
        },
        {
            'O', new List<int> { 120, 160, 200, 240, 280, 81, 321, 82, 322, 83, 323, 124, 164, 204, 244, 284}
        },
        {
            'P', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 201, 82, 202, 83, 203, 124, 164}
        },
        {
            'Q', new List<int> {120, 160, 200, 240, 280, 81, 321, 82, 242, 322, 83, 283, 323, 124, 164, 204, 244, 284, 324, 365}
        },
        {
            'R', new List<int> {80, 120, 160, 200, 240, 280, 320, 81, 201, 82, 202, 242, 83, 203, 283, 124, 164, 324}
        },
        {
            'S', new List<int> {120, 160, 280, 81, 201, 321, 82, 202, 322, 83, 203, 323, 124, 244, 284}
        },
        {
            'T', new List<int> {80, 81, 82, 122, 162, 202, 242, 282, 322, 83, 84}
        },
        {
            'U', new List<int> {80, 120, 160, 200, 240, 280, 321, 322, 323, 84, 124, 164, 204, 244, 284}
        },
        {
            'V', new List<int> {80, 120, 160, 200, 240, 281, 322, 283, 84, 124, 164, 204, 244}
        },
        {
            'W', new List<int> {80, 120, 160, 200, 240, 280, 321, 162, 202, 242, 282, 323, 84, 124, 164, 204, 244, 284}
        },
        {
            'X', new List<int> {80, 120, 280, 320, 161, 241, 202, 163, 243, 84, 124, 284, 324}
        },
        {
            'Y', new List<int> {80, 120, 160, 201, 242, 282, 322, 203, 84, 124, 164}
        },
        {
            'Z', new List<int> {80, 280, 320, 81, 241, 321, 82, 202, 322, 83, 163, 323, 84, 124, 324}
        }
    };

        // Escolher uma palavra aleatória e convertê-la em uma sequência de coordenadas
        string palavraAleatoria = "inicial";
        // The int overload of Random.Range excludes its maximum, so manual is 1 to 10 and the
        // default branch of the dispatch switch is not reached.
        int manual = UnityEngine.Random.Range(1, 11);

        // Rejection sampling. The loop keeps drawing until a word passes, so it ends only because
        // the pool holds qualifying words such as "abade", and the number of draws varies from
        // call to call.
        bool validacao = false;
        while (!validacao)
        {
            // Draws an index from 0 to tamanho - 1. Repeats are possible, since nothing removes
            // rejected words.
            int indexAleatorio = UnityEngine.Random.Range(0, tamanho);
            palavraAleatoria = palavras[indexAleatorio];
            // Rejects longer words early. Together with count == 5 below, this leaves only words
            // of exactly five characters.
            if (palavraAleatoria.Length <= 5)
            {
                // Counts characters in plain a to z. Accented letters and ç fall outside this
                // range.
                int count = 0;
                for (int i = 0; i < palavraAleatoria.Length; i++)
                {
                    // Example: "aldeã" has five characters, but ã is outside a to z, so count
                    // reaches 4 and the word is redrawn.
                    if (palavraAleatoria[i] >= 'a' && palavraAleatoria[i] <= 'z')
                        count++;
                }

                // Five qualifying characters out of at most five means the whole word is plain
                // lowercase ASCII, and every character will have a key in letras after
                // uppercasing.
                if (count == 5)
                    validacao = true;
            }
        }



        // The uppercased copy is used only to index letras, whose keys are capitals. The lowercase
        // original is kept for the manual lookup, because those lists hold lowercase spellings.
        string palavraConvertida = palavraAleatoria.ToUpper();

        // Fresh list each round, so a list handed out earlier by GetSequencia is not changed by
        // this call.
        List<int> sequenciaCoordenadas = new List<int>();

        // Runs exactly five times, since the word is five characters long.
        for (int i = 0; i < palavraConvertida.Length; i++)
        {
            // Offset added to every value of the letter at this position. It starts at 4 and steps
            // by 7: 4, 11, 18, 25, 32.
            int deslocamento;

            // Position selects the offset. For example, the third letter (i = 2) adds 18 to each
            // value of its pattern.
            switch (i)
            {
                case 0:
                    deslocamento = 4;
                    break;
                case 1:
                    deslocamento = 11;
                    break;
                case 2:
                    deslocamento = 18;
                    break;
                case 3:
                    deslocamento = 25;
                    break;
                case 4:
                    deslocamento = 32;
                    break;
                // Positions past the fifth would add 0. With five-letter words this branch is not
                // reached.
                default:
                    deslocamento = 0;
                    break;
            }

            // For "abade", A at position 0 starts with 120 + 4 = 124, and B at position 1 starts
            // with 80 + 11 = 91. The total length is the sum of the five pattern sizes: 18 + 20 +
            // 18 + 18 + 18 = 92.
            if (letras.TryGetValue(palavraConvertida[i], out List<int> letraSequencia))
            {
                foreach (int valorSequencia in letraSequencia)
                {
                    // Values are appended in pattern order and letter order. Nothing sorts or
                    // removes repeats, so the order carries each letter's position.
                    sequenciaCoordenadas.Add(valorSequencia + deslocamento);
                }
            }
            else
            {
                resposta = -1;
            }
        }
        // Publishes the finished list. Because it is a new instance, a list fetched before this
        // call keeps the previous round's values.
        sequencia = sequenciaCoordenadas;
        // Chooses the manual and passes the lowercase word. With "abade", manual 1 or 2 gives 1,
        // manual 3 gives 2, and manual 6 gives 5.
        switch (manual)
        {
            case 1:
                // manual1 is the only routine with its own grouping of words. The other nine share
                // one grouping in rotated orders.
                resposta = manual1(palavraAleatoria);
                break;
            case 2:
                resposta = manual2(palavraAleatoria);
                break;
            case 3:
                resposta = manual3(palavraAleatoria);
                break;
            case 4:
                resposta = manual4(palavraAleatoria);
                break;
            case 5:
                resposta = manual5(palavraAleatoria);
                break;
            case 6:
                resposta = manual6(palavraAleatoria);
                break;
            case 7:
                resposta = manual7(palavraAleatoria);
                break;
            case 8:
                resposta = manual8(palavraAleatoria);
                break;
            case 9:
                resposta = manual9(palavraAleatoria);
                break;
            case 10:
                resposta = manual10(palavraAleatoria);
                break;
            // Not reached, since manual is always 1 to 10. It would leave resposta at -1.
            default:
                resposta = -1;
                break;
        }
        // Writes the answer to the Unity console once per round.
        Debug.Log($"Resposta: {resposta}");
    }

    /// <summary>
    /// Returns the value stored by the latest iniciar without recomputing it. This is 0 before any
    /// round, -1 if the word was in no list, and otherwise 1 to 5.
    /// </summary>
    public static int GetResposta()
    {
        return resposta;
    }

    /// <summary>
    /// Returns the same list instance iniciar stored, not a copy, so changes a caller makes to it
    /// are seen by later GetSequencia calls until the next iniciar. It is null before the first
    /// round.
    /// </summary>
    public static List<int> GetSequencia()
    {
        return sequencia;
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

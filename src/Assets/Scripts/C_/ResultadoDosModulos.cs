using UnityEngine;

public class ResultadoDosModulos : MonoBehaviour
{
    public int Sucessos;  // Módulos resolvidos
    public int Falhas;    // Módulos errados
}

/*
 * Cuts wires, meaning objects tagged "Fio", by deactivating them. A wire is cut when it enters
 * this object's trigger, or when Fire1 is pressed while it overlaps a box around this object. Cut
 * wires are tracked by name in fiosCortados; a wire leaving the trigger is removed from that list
 * again.
 */
using System.Collections.Generic;
using UnityEngine;

public class Alicate : MonoBehaviour
{
    private List<string> fiosCortados = new List<string>();

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Fio"))
        {
            string fioName = other.gameObject.name;
            // Matching is by name, so a second wire sharing a listed wire's name is not cut.
            if (!fiosCortados.Contains(fioName))
            {
                fiosCortados.Add(fioName);
                CortarFio(other.gameObject);
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Fio"))
        {
            string fioName = other.gameObject.name;
            fiosCortados.Remove(fioName);
        }
    }

    private void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            // Half extents of localScale/2 give a box the size of localScale, axis-aligned by
            // Quaternion.identity: a scale of (0.2, 0.1, 0.1) checks a 0.2 by 0.1 by 0.1 box
            // centred on the position.
            Collider[] hitColliders = Physics.OverlapBox(transform.position, transform.localScale / 2, Quaternion.identity);
            foreach (var hitCollider in hitColliders)
            {
                if (hitCollider.gameObject.CompareTag("Fio"))
                {
                    string fioName = hitCollider.gameObject.name;
                    if (!fiosCortados.Contains(fioName))
                    {
                        fiosCortados.Add(fioName);
                        CortarFio(hitCollider.gameObject);
                    }
                }
            }
        }
    }

    private void CortarFio(GameObject fio)
    {
        fio.SetActive(false);
        Debug.Log("Fio cortado: " + fio.name);
    }

    public List<string> GetFiosCortados()
    {
        // Returns the list itself, not a copy, so callers see later cuts and removals.
        return fiosCortados;
    }
}

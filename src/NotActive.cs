/*
 * Deactivates the assigned object whenever Onclick is called.
 */
using UnityEngine;

public class NotActive :     MonoBehaviour
{
    public GameObject ToNotActive;

    public void Onclick()
    {
        ToNotActive.SetActive(false);
    }
}

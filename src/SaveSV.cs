/*
 * Keeps a scrollbar's position in a static field, so a scrollbar created again later in the run
 * starts where the last one was left.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SaveSV : MonoBehaviour
{
    void Start()
    {
        GetComponent<Scrollbar>().value = currentPosition;
    }

    void Update()
    {
        currentPosition = GetComponent<Scrollbar>().value;
    }

    public static float currentPosition = 1f;
}

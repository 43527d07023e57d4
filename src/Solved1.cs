/*
 * Shows a marker for every question whose solved flag is saved as 1. Start reads Flg1 to Flg80
 * into a list and builds a matching list of the 80 marker objects. Both lists are padded at index
 * 0 so that index i stands for question i. Markers of unsolved questions are left in whatever
 * state the scene gives them.
 */
using System.Collections.Generic;
using UnityEngine;

public class Solved1 : MonoBehaviour
{
    public GameObject Mark1;
    public GameObject Mark2;
    public GameObject Mark3;
    public GameObject Mark4;
    public GameObject Mark5;
    public GameObject Mark6;
    public GameObject Mark7;
    public GameObject Mark8;
    public GameObject Mark9;
    public GameObject Mark10;
    public GameObject Mark11;
    public GameObject Mark12;
    public GameObject Mark13;
    public GameObject Mark14;
    public GameObject Mark15;
    public GameObject Mark16;
    public GameObject Mark17;
    public GameObject Mark18;
    public GameObject Mark19;
    public GameObject Mark20;
    public GameObject Mark21;
    public GameObject Mark22;
    public GameObject Mark23;
    public GameObject Mark24;
    public GameObject Mark25;
    public GameObject Mark26;
    public GameObject Mark27;
    public GameObject Mark28;
    public GameObject Mark29;
    public GameObject Mark30;
    public GameObject Mark31;
    public GameObject Mark32;
    public GameObject Mark33;
    public GameObject Mark34;
    public GameObject Mark35;
    public GameObject Mark36;
    public GameObject Mark37;
    public GameObject Mark38;
    public GameObject Mark39;
    public GameObject Mark40;
    public GameObject Mark41;
    public GameObject Mark42;
    public GameObject Mark43;
    public GameObject Mark44;
    public GameObject Mark45;
    public GameObject Mark46;
    public GameObject Mark47;
    public GameObject Mark48;
    public GameObject Mark49;
    public GameObject Mark50;
    public GameObject Mark51;
    public GameObject Mark52;
    public GameObject Mark53;
    public GameObject Mark54;
    public GameObject Mark55;
    public GameObject Mark56;
    public GameObject Mark57;
    public GameObject Mark58;
    public GameObject Mark59;
    public GameObject Mark60;
    public GameObject Mark61;
    public GameObject Mark62;
    public GameObject Mark63;
    public GameObject Mark64;
    public GameObject Mark65;
    public GameObject Mark66;
    public GameObject Mark67;
    public GameObject Mark68;
    public GameObject Mark69;
    public GameObject Mark70;
    public GameObject Mark71;
    public GameObject Mark72;
    public GameObject Mark73;
    public GameObject Mark74;
    public GameObject Mark75;
    public GameObject Mark76;
    public GameObject Mark77;
    public GameObject Mark78;
    public GameObject Mark79;
    public GameObject Mark80;

    List<int> FlgList;
    List<GameObject> MarkList;

    void Start()
    {
        // The leading 0 is padding so that the first flag read lands at index 1.
        FlgList = new List<int>() { 0 };
        for (int i = 1; i <= 80; i++)
        {
            // A missing key returns the default 0, which counts as unsolved. For example, a saved
            // Flg5 of 1 puts 1 at FlgList[5].
            FlgList.Add(PlayerPrefs.GetInt("Flg" + i, 0));
        }

        // The null at index 0 keeps this list aligned with FlgList, and it is never read because
        // both loops start at 1.
        MarkList = new List<GameObject>()
        {null,Mark1,Mark2,Mark3,Mark4,Mark5,Mark6,Mark7,Mark8,Mark9,Mark10,Mark11,Mark12,Mark13,Mark14,Mark15,Mark16,Mark17,Mark18,Mark19,
         Mark20,Mark21,Mark22,Mark23,Mark24,Mark25,Mark26,Mark27,Mark28,Mark29,Mark30,Mark31,Mark32,Mark33,Mark34,Mark35,Mark36,Mark37,Mark38,Mark39,
         Mark40,Mark41,Mark42,Mark43,Mark44,Mark45,Mark46,Mark47,Mark48,Mark49,Mark50,Mark51,Mark52,Mark53,Mark54,Mark55,Mark56,Mark57,Mark58,Mark59,
         Mark60,Mark61,Mark62,Mark63,Mark64,Mark65,Mark66,Mark67,Mark68,Mark69,Mark70,Mark71,Mark72,Mark73,Mark74,Mark75,Mark76,Mark77,Mark78,Mark79,Mark80};

        for (int i = 1; i <= 80; i++)
        {
            // Only the value 1 counts as solved, which is the value the question scripts save.
            if (FlgList[i] == 1)
            {
                // Every marker for a question flagged 1 must be assigned in the Inspector, or this
                // call throws.
                MarkList[i].SetActive(true);
            }
        }
    }

    void Update()
    {

    }
}

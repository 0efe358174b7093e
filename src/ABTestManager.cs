/*
 * Draws 0 or 1 once into testingSounds, with -1 meaning undrawn, and reports whether the stored
 * group is 1.
 */
using UnityEngine;

public static class ABTestManager
{
    public static bool TestingSounds
    {
        get
        {
            if (PlayerPrefs.GetInt("testingSounds", -1) == -1)
            {
                PlayerPrefs.SetInt("testingSounds", new System.Random().Next(2));
            }
            return PlayerPrefs.GetInt("testingSounds", 0) == 1;
        }
    }
}

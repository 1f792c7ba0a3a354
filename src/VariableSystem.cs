/*
 * Adds amount to the stored "Diamond" count; a key that was never set counts as zero, so the first
 * call stores just amount.
 */
using UnityEngine;

public static class VariableSystem
{
    public static void AddDiamond(int amount)
    {
        PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + amount);
    }
}

using UnityEngine;

public class AttackOver : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by all instances and survives scene loads.
    /// </summary>
    public static bool heroAttackOver = true;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void HeroAttackOver()
    {
    }
}

/*
 * Removes its particle-effect object once the ParticleSystem stops playing, or earlier when any
 * code sets the shared static destroyParticles flag; each instance's Start clears that flag.
 */
using UnityEngine;

public class DestroyParticles : MonoBehaviour
{
    public static bool destroyParticles = false;

    private ParticleSystem theParticleSystem;

    // Use this for initialization
    void Start()
    {
        theParticleSystem = GetComponent<ParticleSystem>();
        destroyParticles = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (theParticleSystem.isPlaying == false)
        {
            Destroy(gameObject);
        }
        else
        {
            if (destroyParticles)
            {
                Destroy(gameObject);
            }
        }
    }
}

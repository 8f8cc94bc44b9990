using UnityEngine;

public class KamehaEchoController : MonoBehaviour {




	// Use this for initialization
	void Start () {
		
	}

    // Update is called once per frame
    void Update()
    {
        // All echoes vanish together once the beam raises the shared destroyed flag.
        if (KamehaController.kamehaDestroyed)
        {
            Destroy(gameObject);
        }
    }
}

using UnityEngine;

public class KamehaEchoControllerE : MonoBehaviour {




	// Use this for initialization
	void Start () {
		
	}

    // Update is called once per frame
    void Update()
    {
        // Enemy-beam echoes vanish together once that beam's static flag is set.
        if (EnemyKamehaController.kamehaEDestroyed)
        {
            Destroy(gameObject);
        }
    }
}

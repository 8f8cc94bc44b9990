/*
 * Punch hitbox: touching an Enemy-tagged collider deals playerPunch damage and flags the hit and
 * its sound.
 */
using UnityEngine;

public class PlayerAttack : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Enemy")
        {
            GameManager.playGotHitSound = true;

            EnemyController.enemyHit = true;
            GameManager.enemyLife -= GameManager.playerPunch;

            // triplePunch comes from PlayerController.HeroAttack; only that combo also knocks the
            // enemy back.
            if (PlayerController.triplePunch)
            {
                GameManager.enemyFlyback = true;
                EnemyController.setFlyVars = true;
            }
        }
    }
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EnemyAttack : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Each entry of a Hero-tagged collider deducts enemyPunch once; staying in contact deducts
    /// nothing more.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Hero")
        {
            GameManager.playGotHitSound = true;
            PlayerController.playerHit = true;
            GameManager.playerLife -= GameManager.enemyPunch;
        }
    }
}

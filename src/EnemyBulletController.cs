using UnityEngine;

/// <summary>
/// The enemy's bullet travels sideways and ends at the arena edge or on the hero.
/// </summary>
public class EnemyBulletController : MonoBehaviour
{
    Rigidbody2D bulletRigidBody;

    public float bulletSpeed = 8f;

    /// <summary>
    /// Static and shared by every enemy bullet: setting it makes all of them destroy themselves on
    /// their next Update. Each enemy bullet's Start clears it again.
    /// </summary>
    public static bool destroyEBullet = false;

    void Start()
    {
        bulletRigidBody = GetComponent<Rigidbody2D>();
        destroyEBullet = false;

        // Direction is read once at spawn, as for the enemy's beam.
        if (EnemyController.enemyFacingLeft)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            bulletSpeed = -bulletSpeed;
        }
    }

    void Update()
    {
        bulletRigidBody.velocity = new Vector2(bulletSpeed, bulletRigidBody.velocity.y);

        if (transform.position.x > 6.97 || transform.position.x < -6.97)
        {
            Destroy(gameObject);
        }

        if (destroyEBullet)
        {
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Hero")
        {
            GameManager.playGotHitSound = true;
            PlayerController.playerHit = true;
            GameManager.playerLife -= GameManager.enemyBullet;
            Destroy(gameObject);
        }
    }
}

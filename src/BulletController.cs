using UnityEngine;

/// <summary>
/// The player's bullet travels sideways and ends at the arena edge or on the enemy.
/// </summary>
public class BulletController : MonoBehaviour
{
    private Rigidbody2D bulletRigidBody;

    public float bulletSpeed = 8f;

    /// <summary>
    /// Static and shared by every bullet: setting it makes all bullets destroy themselves on their
    /// next Update. Each bullet's Start clears it again.
    /// </summary>
    public static bool destroyBullet = false;

    // Use this for initialization
    void Start()
    {
        bulletRigidBody = GetComponent<Rigidbody2D>();
        destroyBullet = false;

        // Direction is read once at spawn, as for the beam.
        if (!PlayerController.playerFaceRight)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            bulletSpeed = -bulletSpeed;
        }
    }

    // Update is called once per frame
    void Update()
    {
        bulletRigidBody.velocity = new Vector2(bulletSpeed, bulletRigidBody.velocity.y);

        if (transform.position.x > 6.97 || transform.position.x < -6.97)
        {
            Destroy(gameObject);
        }

        if (destroyBullet)
        {
            Destroy(gameObject);
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Enemy")
        {
            GameManager.playGotHitSound = true;
            EnemyController.enemyHit = true;
            GameManager.enemyLife -= GameManager.playerBullet;
            Destroy(gameObject);
        }
    }
}

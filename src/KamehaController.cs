/*
 * Drives the player's energy beam. It moves sideways at constant speed in the direction the player
 * faced at spawn and drops trail echo objects at a fixed interval. It ends at the screen edge, on
 * hitting an enemy beam or on hitting the enemy. Ending sets the static kamehaDestroyed flag,
 * which the echo objects poll to remove themselves. Ending also frees player movement and sets
 * PlayerController.stopKameha so the player leaves the beam pose.
 */
using UnityEngine;

public class KamehaController : MonoBehaviour
{

    private Rigidbody2D kamehaRigidBody;
    private float timeBetweenSpawns;
    public float startTimeBetweenSpawns;

    public float kamehaSpeed = 5f;
    /// <summary>
    /// Static so the echoes and the player can see it. PlayerController clears it when it fires a
    /// new beam and sets it during knock-back.
    /// </summary>
    public static bool kamehaDestroyed = false;

    public GameObject kamehaEcho;
    public GameObject kamehaStart;

    private bool kamehaStarted;

    // Use this for initialization
    void Start()
    {
        kamehaRigidBody = GetComponent<Rigidbody2D>();

        // Facing is read once, so turning later does not change the beam. Leftward beams are
        // mirrored and their speed negated, for example 5 becomes -5.
        if (!PlayerController.playerFaceRight)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            kamehaSpeed = -kamehaSpeed;
        }
    }

    // Update is called once per frame
    void Update()
    {
        kamehaRigidBody.velocity = new Vector2(kamehaSpeed, kamehaRigidBody.velocity.y);

        // timeBetweenSpawns starts at 0, so the first frame spawns at once; after that an echo
        // appears every startTimeBetweenSpawns seconds.
        if (timeBetweenSpawns <= 0)
        {
            // The start effect spawns only once, at the launch point. The beam then jumps 0.3
            // units ahead in its travel direction.
            if(!kamehaStarted)
            {
                Instantiate(kamehaStart, transform.position, Quaternion.identity);

                if (!PlayerController.playerFaceRight)
                {
                    transform.position = new Vector3(transform.position.x - 0.3f, transform.position.y, transform.position.z);
                } else
                {
                    transform.position = new Vector3(transform.position.x + 0.3f, transform.position.y, transform.position.z);
                }
                kamehaStarted = true;
            } 
            Instantiate(kamehaEcho, transform.position, Quaternion.identity);
            timeBetweenSpawns = startTimeBetweenSpawns;
        } else
        {
            timeBetweenSpawns -= Time.deltaTime;
        }

        // The limit is ±6.97, just past the player's ±6.06 clamp, so the beam leaves the play area
        // before ending.
        if (transform.position.x > 6.97 || transform.position.x < -6.97)
        {
            PlayerController.stopKameha = true;
            GameManager.playerCanMove = true;
            Destroy(gameObject);
            kamehaDestroyed = true;
        }

        // Handles end requests from outside this beam, such as the player's knock-back setting the
        // flag.
        if (kamehaDestroyed)
        {
            PlayerController.stopKameha = true;
            GameManager.playerCanMove = true;
            Destroy(gameObject);
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "EKameha")
        {
            PlayerController.stopKameha = true;
            GameManager.playerCanMove = true;
            Destroy(gameObject);
            kamehaDestroyed = true;
        } else if (other.tag == "Enemy")
        {
            PlayerController.stopKameha = true;
            GameManager.playerCanMove = true;
            GameManager.playGotHitSound = true;
            Destroy(gameObject);
            kamehaDestroyed = true;
            EnemyController.enemyHit = true;
            // With playerKameha at 17, an enemy at 100 drops to 83 and is knocked back.
            GameManager.enemyLife -= GameManager.playerKameha;
            GameManager.enemyFlyback = true;
            EnemyController.setFlyVars = true;
        }
    }
}

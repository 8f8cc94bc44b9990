/*
 * Drives the enemy's knock-back flight and publishes the enemy's prefabs and spawn points through
 * static fields, so code without a reference to this object, such as the bullet state behaviour,
 * can spawn projectiles. Start and OnEnable copy the inspector-assigned values into those statics.
 * Update then derives the facing flag from the scale, runs the fly-back, tells the animator to
 * leave the kameha state once the enemy's kameha is gone, and spawns a hurt effect when enemyHit
 * is raised. The fly-back is started by setting GameManager.enemyFlyback and setFlyVars, and it
 * ends itself when its timer runs out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EnemyController : MonoBehaviour
{

    public static bool enemyFacingLeft = true;

    public GameObject bulletObjectSet;
    public static Object bulletObject;
    public GameObject kamehaObjectSet;
    public static Object kamehaObject;

    public Transform bulletStartSet;
    public static Transform enemyBulletStart;
    public Transform kamehaStartSet;
    public static Transform enemyKamehaStart;
    public GameObject enemyObjectSet;
    public static GameObject enemyObject;

    private Animator enemyAnimator;

    private Vector2 flyBackTo;
    private bool setFlyBackX;
    private float flyBackX;

    /// <summary>
    /// Seconds of flight remaining; set to 0.75 when a fly-back starts and counted down each frame.
    /// </summary>
    private float flyTimeLeft;

    public static bool setFlyVars, flyDirectionRight;
    public static bool setFlyDirection = true;

    public GameObject enemyHurtEffect;
    public static bool enemyHit;

    public GameObject eBulletStartSet, eKamehaStartSet;
    public static GameObject eBulletStart, eKamehaStart;

    private SpriteRenderer spriteRend;

	// Use this for initialization
	void Start () {
            enemyAnimator = GetComponentInChildren<Animator>();
            bulletObject = bulletObjectSet;
            kamehaObject = kamehaObjectSet;
            enemyBulletStart = bulletStartSet;
            enemyKamehaStart = kamehaStartSet;

        enemyObject = enemyObjectSet;

    }

    /// <summary>
    /// Runs on every activation, before Start on the first one, so the spawn-point statics point at
    /// this enemy again each time it is re-enabled.
    /// </summary>
    void OnEnable ()
    {
        enemyObject = enemyObjectSet;
        eBulletStart = eBulletStartSet;
        eKamehaStart = eKamehaStartSet;
        spriteRend = GetComponentInChildren<SpriteRenderer>();

        if (GameManager.sameCharacter)
        {
            // The grey tint applies to one activation only: sameCharacter is cleared, so the next
            // enable goes back to white unless the flag is set again.
            spriteRend.color = new Color(0.705f, 0.705f, 0.705f, 1);
            GameManager.sameCharacter = false;
        }
        else
        {
            spriteRend.color = Color.white;
        }
    }
	
	// Update is called once per frame
	void Update () {
        // An x scale of exactly 1 counts as facing left and any other value as facing right; the
        // fly-back writes 1 or -1 here.
        if (transform.localScale.x == 1)
        {
            enemyFacingLeft = true;
        }
        else
        {
            enemyFacingLeft = false;
        }
            DoFlyBack();

        if (EnemyKamehaController.kamehaEDestroyed)
        {
            // DoFlyBack has just run and sets kamehaEDestroyed during a flight, so the animator
            // leaves the kameha state in the same frame the flight starts.
            enemyAnimator.SetBool("eKamehaExit", true);
        }


        if (enemyHit)
        {
            Instantiate(enemyHurtEffect, transform.position, transform.rotation);
            enemyHit = false;
        }
    }

    void DoFlyBack()
    {
        if (GameManager.enemyFlyback)
        {
            PlayerController.triplePunch = false;
            EnemyKamehaController.kamehaEDestroyed = true;

            // Only the first frame of a flight initialises it; clearing setFlyVars keeps later
            // frames from resetting the 0.75 second timer.
            if (setFlyVars)
            {
                GameManager.enemyCanMove = false;
                enemyAnimator.SetBool("flyback", true);
                flyTimeLeft = 0.75f;
                setFlyVars = false;
                GameManager.setAttackAfterFlyBack = true;
                // A float from 1 to 2 rounded to the nearest int gives 1 or 2. The bullet state
                // behaviour reads it once, because setAttackAfterFlyBack was just raised, and
                // fires no bullet when the value is 1.
                GameManager.attackAfterFlyBack = Mathf.RoundToInt(Random.Range(1f, 2f));
            }

            // While the hero's death flight is on, the flight never ends: the timer keeps falling
            // below zero, but the else branch still runs and sets the scale without moving the
            // enemy.
            if (flyTimeLeft <= 0 && !PlayerController.isDeathFly)
            {
                enemyAnimator.SetBool("punch", false);
                enemyAnimator.SetBool("bullet", false);
                enemyAnimator.SetBool("kameha", false);
                enemyAnimator.SetBool("follow", false);
                enemyAnimator.SetBool("flyback", false);
                GameManager.enemyFlyback = false;
                GameManager.enemyCanMove = true;
                setFlyDirection = true;                       
            }
            else
            {
                flyTimeLeft -= Time.deltaTime;

                if (PlayerController.playerFaceRight)
                {
                    // Direction is latched on the first frame, so turning the hero mid-flight does
                    // not change it.
                    if (setFlyDirection)
                    {
                        flyDirectionRight = true;
                        setFlyDirection = false;
                    }

                    if (flyDirectionRight)
                    {
                        transform.localScale = new Vector3(1, 1, 1);

                        if (!PlayerController.isDeathFly)
                        {
                            // Moves 2 units per second, so a full 0.75 second flight covers at
                            // most 1.5 units; starting at x 5.5, the enemy reaches the 6.06 edge
                            // after about 0.28 seconds.
                            transform.position = new Vector2(transform.position.x + Time.deltaTime * 2, transform.position.y);

                            if (transform.position.x > 6.06)
                            {
                                // Reaching the edge clamps the position and forces
                                // attackAfterFlyBack to 2, so the next bullet state always fires.
                                transform.position = new Vector2(6.06f, transform.position.y);
                                GameManager.attackAfterFlyBack = 2;
                            }
                        }
                        
                    }
                    else
                    {
                        transform.localScale = new Vector3(-1, 1, 1);

                        if (!PlayerController.isDeathFly)
                        {

                            transform.position = new Vector2(transform.position.x - Time.deltaTime * 2, transform.position.y);

                            if (transform.position.x < -6.06)
                            {
                                transform.position = new Vector2(-6.06f, transform.position.y);
                                GameManager.attackAfterFlyBack = 2;
                            }
                        }
                    }
                }
                else
                {
                    if (setFlyDirection)
                    {
                        flyDirectionRight = false;
                        setFlyDirection = false;
                    }

                    if (flyDirectionRight)
                    {
                        transform.localScale = new Vector3(1, 1, 1);

                        if (!PlayerController.isDeathFly)
                        {
                            transform.position = new Vector2(transform.position.x + Time.deltaTime * 2, transform.position.y);

                            if (transform.position.x > 6.06)
                            {
                                transform.position = new Vector2(6.06f, transform.position.y);
                                GameManager.attackAfterFlyBack = 2;
                            }
                        }
                            
                    }
                    else
                    {
                        transform.localScale = new Vector3(-1, 1, 1);

                        if (!PlayerController.isDeathFly)
                        {
                            transform.position = new Vector2(transform.position.x - Time.deltaTime * 2, transform.position.y);

                            if (transform.position.x < -6.06)
                            {
                                transform.position = new Vector2(-6.06f, transform.position.y);
                                GameManager.attackAfterFlyBack = 2;
                            }
                        }
                    }
                }               
            }
        }
    }
}

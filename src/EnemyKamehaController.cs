using UnityEngine;

/// <summary>
/// Drives one enemy energy blast: each frame it moves sideways at a fixed speed, leaves trail
/// copies on a timer, and destroys itself when it leaves the play area, meets a hero blast or hits
/// the hero.
/// </summary>
public class EnemyKamehaController : MonoBehaviour 
{
    /// <summary>
    /// Static, so it is shared by every enemy blast: once it is true, each live blast destroys
    /// itself on its next Update. It stays true until FollowBehavior clears it before firing again.
    /// </summary>
    public static bool kamehaEDestroyed = false;

    Rigidbody2D kamehaRigidBody;

    /// <summary>
    /// Starts at 0, so the first Update spawns straight away instead of waiting a full interval.
    /// </summary>
    float timeBetweenSpawns;
    public float startTimeBetweenSpawns;

    public GameObject kamehaEcho;
    public GameObject kamehaStart;

    /// <summary>
    /// Makes sure the kamehaStart effect and the forward shift happen only once per blast.
    /// </summary>
    bool kamehaStarted;
    public float kamehaSpeed = 5f;

    void Start() 
    {
        kamehaRigidBody = GetComponent<Rigidbody2D>();

        // Direction is read once, when the blast spawns. Facing left mirrors the sprite and
        // negates the speed, for example 5 becomes -5, so the velocity set in Update points left.
        if(EnemyController.enemyFacingLeft)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            kamehaSpeed = -kamehaSpeed;
        }
    }

    void Update() 
    {
        //movement
        kamehaRigidBody.velocity = new Vector2(kamehaSpeed, kamehaRigidBody.velocity.y);

        //timers
        if(timeBetweenSpawns <= 0) 
        {
            // On the first expiry, the start effect spawns where the blast appeared, and then the
            // blast moves 0.3 units forward in its facing direction.
            if(!kamehaStarted)
            { 
                Instantiate(kamehaStart, transform.position, Quaternion.identity);
                if(EnemyController.enemyFacingLeft)
                {
                    transform.position = new Vector3(transform.position.x - 0.3f, transform.position.y, transform.position.z);
                }
                else
                {
                    transform.position = new Vector3(transform.position.x + 0.3f, transform.position.y, transform.position.z);
                }
                kamehaStarted = true; 
            }
            // After the first one, an echo spawns every startTimeBetweenSpawns seconds. A value of
            // 0 or less spawns one every frame.
            Instantiate(kamehaEcho, transform.position, Quaternion.identity);
            timeBetweenSpawns = startTimeBetweenSpawns;
        } 
        else { timeBetweenSpawns -= Time.deltaTime; }

        //hitting end of map fix
        if(transform.position.x > 6.97 || transform.position.x < -6.97)
        {
            // Blasts past x = ±6.97 are removed. Destroy takes effect at the end of the frame, so
            // setting the flag afterwards still runs.
            Destroy(gameObject);
            kamehaEDestroyed = true;
        }

        // Catches blasts whose removal was set off elsewhere, such as another blast reaching the
        // edge or a hit.
        if(kamehaEDestroyed)
        {
            Destroy(gameObject);
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "HKameha")  //enemyKameha will be destroyed when hit by heroKameha
        {
            Destroy(gameObject);
            kamehaEDestroyed = true;
        }

        if(other.tag == "Hero")  //enemyKameha will be destroyed when hit heroCharacter
        {
            Destroy(gameObject);
            kamehaEDestroyed = true;

            // A hero hit lowers playerLife by GameManager.enemyKameha and sets one-shot flags that
            // other scripts pick for the hit sound and knockback.
            PlayerController.playerHit = true;
            GameManager.playGotHitSound = true;
            GameManager.playerLife = GameManager.playerLife - GameManager.enemyKameha;

            GameManager.playerFlyback = true;
            PlayerController.heroSetFlyVars = true;
        }
    }
}//EnemyKamehaController


//---------------------------------------------------------------------------------------------------------------------------------------


//----------------------------------------
//Enemy Controller State Machine Behaviors
//----------------------------------------
public class FollowBehavior : StateMachineBehaviour
{
    /// <summary>
    /// Decides one enemy action each time the state is entered, then acts on it every frame while
    /// the state runs.
    /// </summary>
    Transform theHero;

    int enemyMove;
    int enemyClose;

    public float speed = 10f;
    bool canFollow = true;

    override
    public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        theHero = PlayerController.heroTransform;

        //based on random numbers enemy character will move
        enemyMove = Mathf.RoundToInt(Random.Range(1f, 10f));  //enemy move of 1 to 5 will follow player, 6 to 8 will shoot at player and 9-10 kameha
        // The same rounding maps 1 and 3 to half-width bins, so enemyClose of 1 or 2 (punch) comes
        // up about 75% of the time and 3 (bullet) about 25%.
        enemyClose = Mathf.RoundToInt(Random.Range(1f, 3f));  //only used if enemyMove = 1 to 5, enemy is close following player and attempts to punch player
    }

    override
    public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if(GameManager.enemyCanMove) 
        {
            if(enemyMove == 1 || enemyMove == 2 || enemyMove == 3 || enemyMove == 4 || enemyMove == 5)
            {
                // Within 0.5 units the enemy stops and attacks. Clearing follow lets the animator
                // leave this state.
                if(Vector2.Distance(animator.transform.position, theHero.transform.position) <= 0.5)
                {
                    canFollow = false;
                    if(enemyClose == 1 || enemyClose == 2)
                    {
                        animator.SetBool("punch", true);

                        GameManager.playPunchSound = true;
                    }
                    else
                    {
                        animator.SetBool("bullet", true);

                        GameManager.playBulletSound = true;
                    }

                    animator.SetBool("follow", false);
                }
                else
                {
                    canFollow = true;
                }
                if(canFollow)
                {
                    // Moves the shared enemy object, not the animator's own transform, by at most
                    // speed × deltaTime. At 10 and 60 fps, that is about 0.17 units per frame.
                    EnemyController.enemyObject.transform.position = 
                    Vector2.MoveTowards(EnemyController.enemyObject.transform.position, theHero.transform.position, speed * Time.deltaTime);
                }
            }

            else if (enemyMove == 6 || enemyMove == 7 || enemyMove == 8)
            {
                // Moves 6–8 never chase: the enemy punches if close and otherwise shoots at once.
                if(Vector2.Distance(animator.transform.position, theHero.transform.position) <= 0.5)
                {
                    animator.SetBool("punch", true);
                    
                    GameManager.playPunchSound = true;
                }
                else
                {
                    animator.SetBool("bullet", true);
                    
                    GameManager.playBulletSound = true;
                }
                animator.SetBool("follow", false);
            }

            else if (enemyMove == 9 || enemyMove == 10)
            {
                if(Vector2.Distance(animator.transform.position, theHero.transform.position) <= 0.5)
                {
                    animator.SetBool("punch", true);
                    
                    GameManager.playPunchSound = true;
                }
                else
                {
                    // Clears the shared flag so the new blast survives. Otherwise a true value
                    // left from the last blast would destroy it on its first Update.
                    EnemyKamehaController.kamehaEDestroyed = false;

                    animator.SetBool("eKamehaExit", false);
                    animator.SetBool("kameha", true);
                    
                    GameManager.playKamehaSound = true;
                }
                animator.SetBool("follow", false);
            }
        }
    }

    override
    public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}//FollowBehavior


//----------------------------------------------------------------------------------------------------------------------------------


public class IdleBehavior : StateMachineBehaviour
{
    public float startTimeBtwFollow = 1f;
    float timeBtwFollow;

    Transform theHero;

    override
    public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // The enemy waits startTimeBtwFollow seconds in this state before it turns to face the
        // hero and follows.
        timeBtwFollow = startTimeBtwFollow;

        // Clears the attack flags so the attack states are not entered again right after returning
        // here.
        animator.SetBool("punch", false);
        animator.SetBool("bullet", false);
        animator.SetBool("kameha", false);

        theHero = PlayerController.heroTransform;

        // Freezes the enemy's animation while the hero's isDeathFly flag is set.
        if (PlayerController.isDeathFly)
        {
            animator.speed = 0;
        }
        else
        {
            animator.speed = 1;
        }
    }

    override
    public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if(timeBtwFollow <= 0)
        {
            // A scale of -1 when the hero is to the right turns the enemy toward them. If both x
            // values are equal, the scale is left unchanged.
            if (theHero.position.x > EnemyController.enemyObject.transform.position.x)
            {
                EnemyController.enemyObject.transform.localScale = new Vector3 (-1, 1, 1);
            }
            else if (theHero.position.x < animator.transform.position.x)
            {
                EnemyController.enemyObject.transform.localScale = new Vector3 (1, 1, 1);
            }
            
            // The timer is not reset here, so once it runs out, follow is requested every frame
            // until the state exits.
            if (!PlayerController.isDeathFly)
            {
                animator.SetBool("follow", true);
            }
        }
        else { timeBtwFollow -= Time.deltaTime; }
    }

    override
    public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}//IdleBehavior


public class KamehaBehavior : StateMachineBehaviour
{
    override
    public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Each entry into this state fires exactly one blast from the eKamehaStart marker, using
        // its position and rotation.
        Instantiate(EnemyController.kamehaObject, EnemyController.eKamehaStart.transform.position, EnemyController.eKamehaStart.transform.rotation);
    }

    override
    public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }

    override
    public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}//KamehaBehavior


/// <summary>
/// Runs no logic of its own: the punch flag and sound are set by FollowBehavior and cleared by
/// IdleBehavior.
/// </summary>
public class PunchBehavior : StateMachineBehaviour
{
    override
    public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }

    override
    public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }

    override
    public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}//PunchBehavior

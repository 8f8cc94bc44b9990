/*
 * Runs the player each frame. It reads keys or touch buttons to move, punch, shoot or fire the
 * beam, and runs the bullet and beam cooldowns shown on GameManager's shared buttons. It also
 * plays the knock-back when GameManager.playerFlyback is set. Other scripts talk to it through
 * statics: facing is read by the beam, triplePunch by the punch hitbox, stopKameha is set by the
 * beam, and playerHit requests a hurt effect. Movement needs both playerCanMove and
 * AttackOver.heroAttackOver. OnEnable resets the cooldowns so both attacks start ready.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.EventSystems;
using GoogleMobileAds.Api;

public class PlayerController : MonoBehaviour
{

    private Rigidbody2D heroRigidBody;

    private float horizontalInput;

    private Animator heroAnimator;

    [SerializeField]
    private float heroSpeed = 5f;

    /// <summary>
    /// KamehaController reads this at spawn to choose the beam direction.
    /// </summary>
    public static bool playerFaceRight = true;

    public Transform bulletStart;

    public GameObject bullet;

    public Transform kamehaStart;

    public GameObject kameha;

    public Transform heroTransformSet;

    public static Transform heroTransform;

    /// <summary>
    /// Combo state: firstPunch and timeOfFirstPunch mark the press that opened the chain, and
    /// secondPunch marks a follow-up within 0.5 s.
    /// </summary>
    private bool firstPunch;

    private float timeOfFirstPunch;

    private bool secondPunch;

    /// <summary>
    /// Raised by a third press within 1.3 s of the first; this class never clears it.
    /// </summary>
    public static bool triplePunch;

    private float heroFlyTimeLeft;

    public static bool heroSetFlyVars;

    private bool flyDirectionLeft;

    private bool setFlyDirection = true;

    public static Transform enemyTransform;

    /// <summary>
    /// Cooldown lengths in seconds; the button text shows the remaining time rounded to whole
    /// seconds.
    /// </summary>
    public static float startTimeBtwBullet = 25f;

    public static float startTimeBtwKameha = 30f;

    private float timeBtwBullet;

    private float timeBtwKameha;

    public Text testText;
    public Text testText2;

    private bool canFireBullet = true;
    private bool canFireKameha = true;

    /// <summary>
    /// While these are true, no shot has been fired yet, so Update skips the cooldown block and the
    /// button stays ready.
    /// </summary>
    private bool firstBullet = true;
    private bool firstKameha = true;

    /// <summary>
    /// Makes the ready transition in Update run once per cooldown instead of every frame.
    /// </summary>
    private bool setBulletVars = true;
    private bool setKamehaVars = true;

    public static bool stopKameha;

    public GameObject hurtEffect;

    public static bool playerHit;

    public static bool isDeathFly;

    private bool setAnimatorSpeed;
    
    // Use this for initialization
    void Start()
    {
        heroRigidBody = GetComponent<Rigidbody2D>();
        heroAnimator = GetComponentInChildren<Animator>();

        heroTransform = heroTransformSet;

        // Requires an object tagged Enemy in the scene; without one, GetComponent is called on
        // null and this line throws.
        enemyTransform = GameObject.FindGameObjectWithTag("Enemy").GetComponent<Transform>();

        timeBtwBullet = startTimeBtwBullet;
        timeBtwKameha = startTimeBtwKameha;
    }

    private void OnEnable()
    {
        enemyTransform = GameObject.FindGameObjectWithTag("Enemy").GetComponent<Transform>();
        heroTransform = heroTransformSet;

        timeBtwBullet = startTimeBtwBullet;
        timeBtwKameha = startTimeBtwKameha;
        firstBullet = true;
        canFireBullet = true;
        firstKameha = true;
        canFireKameha = true;
        setAnimatorSpeed = true;


        // Resets the shared UI buttons to ready with their countdown text hidden.
        GameManager.bulletSetBtn.interactable = true;
        GameManager.kamehaSetBtn.interactable = true;
        GameManager.bulletSetBtnText.gameObject.SetActive(false);
        GameManager.kamehaSetBtnText.gameObject.SetActive(false);
        setBulletVars = true;
        setKamehaVars = true;
    }



    // Update is called once per frame
    void Update()
    {

        // During death fly the animator freezes. setAnimatorSpeed is raised only in OnEnable, so
        // speed returns to 1 once per enable.
        if (isDeathFly)
        {
            heroAnimator.speed = 0;
        } else if (setAnimatorSpeed)
        {
            heroAnimator.speed = 1;
            setAnimatorSpeed = false;
        }

        if (!firstBullet)
        {
            // Trace: after a shot the timer starts at 25 and counts down while the text shows 25,
            // 24 and so on. At 0 or below the button is re-enabled once. After that setBulletVars
            // is false, so the else branch keeps subtracting on hidden text.
            if (timeBtwBullet <= 0f && setBulletVars)
            {
                canFireBullet = true;
                GameManager.bulletSetBtn.interactable = true;
                GameManager.bulletSetBtnText.gameObject.SetActive(false);
                setBulletVars = false;
            } else
            {
                timeBtwBullet -= Time.deltaTime;
                GameManager.bulletSetBtnText.text = timeBtwBullet.ToString("0");
            }
        } 

        if (!firstKameha)
        {
            if (timeBtwKameha <= 0f && setKamehaVars)
            {
                canFireKameha = true;
                GameManager.kamehaSetBtn.interactable = true;
                GameManager.kamehaSetBtnText.gameObject.SetActive(false);
                setKamehaVars = false;
            } else
            {
                timeBtwKameha -= Time.deltaTime;
                GameManager.kamehaSetBtnText.text = timeBtwKameha.ToString("0");
            }
        }

        // Keeps the ever-subtracting timers at zero once they are ready.
        if (timeBtwBullet < 0f)
        {
            timeBtwBullet = 0f;
        }

        if (timeBtwKameha < 0)
        {
            timeBtwKameha = 0;
        }

        // All attack and movement input is ignored while this is false, for example during the
        // beam or the knock-back.
        if (GameManager.playerCanMove)
        {

            if (Input.GetKeyDown(KeyCode.F) || CrossPlatformInputManager.GetButtonDown("punchbutton") )
            {
                HeroAttack();
            }

            if (Input.GetKeyDown(KeyCode.G) || CrossPlatformInputManager.GetButtonDown("BulletButton"))
            {
                if (canFireBullet)
                {
                    HeroFireBullet();             
                }
            }

            if (Input.GetKeyDown(KeyCode.C) || CrossPlatformInputManager.GetButtonDown("kamehabutton"))
            {
                if (canFireKameha)
                {
                    HeroFireKameha();
                }
            }

            // Releasing a direction key lets movement resume after an attack froze it.
            if (Input.GetKeyUp(KeyCode.LeftArrow) || CrossPlatformInputManager.GetButtonUp("LeftButton"))
            {
                AttackOver.heroAttackOver = true;
            }

            if (Input.GetKeyUp(KeyCode.RightArrow) || CrossPlatformInputManager.GetButtonUp("RightButton"))
            {
                AttackOver.heroAttackOver = true;
            }

            if (AttackOver.heroAttackOver)
            {
                MoveHero();
            }
        }

        // The beam raises stopKameha when it ends; it is used once here to play the exit
        // animation.
        if (stopKameha)
        {
            heroAnimator.SetBool("kamehaExit", true);
            stopKameha = false;
        }

        HeroDoFlyBack();

        if(playerHit)
        {
            Instantiate(hurtEffect, transform.position, transform.rotation);
            playerHit = false;
        }
        
    }

    void MoveHero()
    {
        horizontalInput = CrossPlatformInputManager.GetAxisRaw("Horizontal");

        // A zero input keeps the current facing and only stops the fly animation.
        if (horizontalInput > 0f)
        {
            transform.localScale = new Vector3(1f, 1f, 1f);
            playerFaceRight = true;
        } else if (horizontalInput < 0f)
        {
            transform.localScale = new Vector3(-1f, 1f, 1f);
            playerFaceRight = false;
        }

        if (horizontalInput != 0f)
        {
            heroAnimator.SetBool("heroFly", true);
        } else
        {
            heroAnimator.SetBool("heroFly", false);
        }

        heroRigidBody.velocity = new Vector2(horizontalInput * heroSpeed, heroRigidBody.velocity.y);

        // Clamps the hero to x between -6.06 and 6.06.
        if (transform.position.x < -6.06f)
        {
            transform.position = new Vector3(-6.06f, transform.position.y, 0f);
        }

        if (transform.position.x > 6.06f)
        {
            transform.position = new Vector3(6.06f, transform.position.y, 0f);
        }
    }


    /// <summary>
    /// Trace with presses at t=0, 0.3 and 0.8. The first press opens the chain at 0. The second
    /// comes within 0.5 s, so secondPunch is set. The third comes within 1.3 s of 0, so triplePunch
    /// is set. The chain state is then reset, and the last block reopens the chain at 0.8.
    /// </summary>
    void HeroAttack()
    {
        AttackOver.heroAttackOver = false;
        heroAnimator.SetBool("heroFly", false);
        heroRigidBody.velocity = new Vector2(0, heroRigidBody.velocity.y);
        heroAnimator.SetTrigger("heroAttack");

        GameManager.playPunchSound = true;

        // The chain resets after any third press, whether or not it was fast enough.
        if (secondPunch)
        {
            if (Time.time - timeOfFirstPunch < 1.3f)
            {
                triplePunch = true;
            }

            firstPunch = false;
            secondPunch = false;
        }

        if (firstPunch)
        {
            if (Time.time - timeOfFirstPunch < 0.5f)
            {
                secondPunch = true;
            }
            else
            {
                // The second press came too late, so the next block starts a new chain here.
                firstPunch = false;
            }
        }

        // Opens a new chain: on the first press, after a late second press, or right after a third
        // press.
        if (!firstPunch)
        {
            timeOfFirstPunch = Time.time;
            firstPunch = true;
        }


    }

    void HeroFireBullet()
    {
        // Shooting while flying stops the hero and blocks movement until heroAttackOver is set
        // again; shooting while standing leaves it unchanged.
        if (heroAnimator.GetBool("heroFly"))
        {
            AttackOver.heroAttackOver = false;
            heroRigidBody.velocity = new Vector2(0, heroRigidBody.velocity.y);
            heroAnimator.SetBool("heroFly", false);
        }
        heroAnimator.SetTrigger("heroBullet");

        Instantiate(bullet, bulletStart.position, bulletStart.rotation);

        // Starts the cooldown: the button is disabled and its countdown text shown until Update
        // re-enables it.
        canFireBullet = false;
        timeBtwBullet = startTimeBtwBullet;
        firstBullet = false;
        GameManager.playBulletSound = true;


        GameManager.bulletSetBtn.interactable = false;
        GameManager.bulletSetBtnText.gameObject.SetActive(true);
        setBulletVars = true;
    }

    void HeroFireKameha()
    {
        if (heroAnimator.GetBool("heroFly"))
        {
            AttackOver.heroAttackOver = false;
            heroRigidBody.velocity = new Vector2(0, heroRigidBody.velocity.y);
            heroAnimator.SetBool("heroFly", false);
        }
        // Cleared so the exit animation waits until the new beam sets stopKameha.
        heroAnimator.SetBool("kamehaExit", false);
        heroAnimator.SetTrigger("heroKameha");

        Instantiate(kameha, kamehaStart.position, kamehaStart.rotation);

        // Cleared so the new beam and its echoes do not destroy themselves on their first Update
        // because of an earlier beam's flag.
        KamehaController.kamehaDestroyed = false;
        canFireKameha = false;
        timeBtwKameha = startTimeBtwKameha;
        firstKameha = false;
        // Freezes the player until the beam ends; KamehaController then sets this back to true.
        GameManager.playerCanMove = false;
        GameManager.playKamehaSound = true;

        GameManager.kamehaSetBtn.interactable = false;
        GameManager.kamehaSetBtnText.gameObject.SetActive(true);
        setKamehaVars = true;
    }



    /// <summary>
    /// Knock-back: every frame it also ends any live beam. On the first frame with heroSetFlyVars
    /// it freezes the hero and starts a 0.75 s timer. Each frame after that, the hero faces the
    /// enemy and is pushed away from it. When the timer runs out, and not during death fly, the
    /// attack flags are cleared and movement is restored.
    /// </summary>
    void HeroDoFlyBack()
    {
        if (GameManager.playerFlyback)
        {
            KamehaController.kamehaDestroyed = true;
            AttackOver.heroAttackOver = true;

            if (heroSetFlyVars)
            {
                GameManager.playerCanMove = false;
                heroAnimator.SetBool("heroFlyBack", true);
                heroFlyTimeLeft = 0.75f;
                heroSetFlyVars = false;
                heroRigidBody.velocity = new Vector2(0, heroRigidBody.velocity.y);
            }

            // During death fly this test never passes, so the hero keeps facing the enemy without
            // moving until the flag changes.
            if (heroFlyTimeLeft <= 0 && !isDeathFly )
            {
                heroAnimator.SetBool("heroAttack", false);
                heroAnimator.SetBool("heroBullet", false);
                heroAnimator.SetBool("heroKameha", false);
                heroAnimator.SetBool("heroFlyBack", false);
                GameManager.playerFlyback = false;
                GameManager.playerCanMove = true;
                setFlyDirection = true;
            }
            else
            {
                heroFlyTimeLeft -= Time.deltaTime;

                // With the enemy to the left, the hero faces left and slides right at 2 units per
                // second, about 1.5 units over 0.75 s, clamped at 6.06.
                if (enemyTransform.position.x < transform.position.x)
                {
                    playerFaceRight = false;
                    transform.localScale = new Vector3(-1, 1, 1);
                    if (!isDeathFly)
                    {
                        transform.position = new Vector2(transform.position.x + (Time.deltaTime * 2), transform.position.y);
                    }

                    if (transform.position.x > 6.06)
                    {
                        transform.position = new Vector2(6.06f, transform.position.y);
                    }
                }
                else
                {
                    playerFaceRight = true;
                    transform.localScale = new Vector3(1, 1, 1);
                    if (!isDeathFly)
                    {
                        transform.position = new Vector2(transform.position.x - (Time.deltaTime * 2), transform.position.y);
                    }

                    if (transform.position.x < -6.06)
                    {
                        transform.position = new Vector2(-6.06f, transform.position.y);
                    }

                }
            }
            
        }

    }
}

using UnityEngine;

/// <summary>
/// Entering this animator state spawns one enemy bullet at eBulletStart.
/// </summary>
public class BulletBehavior : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        {
            // The first entry after a fly-back only fires if attackAfterFlyBack is not 1. That
            // value is 1 or 2, and it is forced to 2 when the enemy reaches the arena edge.
            if (GameManager.setAttackAfterFlyBack)
            {
                GameManager.setAttackAfterFlyBack = false;
                if (GameManager.attackAfterFlyBack == 1)
                {
                    
                }
                else
                {
                    Instantiate(EnemyController.bulletObject, EnemyController.eBulletStart.transform.position, EnemyController.eBulletStart.transform.rotation);
                }
            }
            else
            {
                Instantiate(EnemyController.bulletObject, EnemyController.eBulletStart.transform.position, EnemyController.eBulletStart.transform.rotation);
            }
        }
    }

    // OnStateUpdate is called on each Update frame between OnStateEnter and OnStateExit callbacks
    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }

    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}

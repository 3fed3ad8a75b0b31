/*
 * Runs the zombie as a state machine: each frame Update caches the animator state, asks the
 * current state object for the next id and rebuilds the state only when that id changes. SetState
 * maps ids to state objects; ids 12, 14 and 15 cross-fade to an itch or slap animation and wait in
 * a BasicState until it ends.
 */
using UnityEngine;

public class Zombie : MonoBehaviour
{
    public GameObject model;
    public Animator animator;
    public GameObject[] Tools;
    public AnimatorStateInfo currentBaseState;
    public float time;
    public int state { get; private set; }
    private BasicState current;

    public void Start()
    {
        SetState(0);
    }

    public void Update()
    {
        currentBaseState = animator.GetCurrentAnimatorStateInfo(0);
        int next = current.Update();
        if (next != state)
        {
            SetState(next);
        }
    }

    public void SetState(int id)
    {
        switch (id)
        {
            case 1: current = new StateListening(this, id); break;
            case 2: current = new StateSunduk(this, id); break;
            case 3: current = new StateGangnam(this, id); break;
            case 4: current = new StateMoney(this, id); break;
            case 12:
            case 14:
            case 15:
                model.animation.CrossFade(id == 12 ? "itch" : id == 14 ? "slap_left" : "slap_right");
                current = new BasicState(this, id);
                break;
            default:
                // Any unmapped id, 0 included, becomes idle and is stored as 0, so SetState(7)
                // leaves state at 0.
                id = 0;
                current = new StateIdle(this, id);
                break;
        }
        state = id;
    }

    public void DoAction(string action)
    {
        current.DoAction(action);
    }
}

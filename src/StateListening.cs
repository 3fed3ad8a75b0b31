/*
 * Sets the listening flag. While listen_out plays, it sums frame times into the zombie's timer and
 * returns 0 once that reaches the state's length.
 */
using UnityEngine;

public class StateListening : BasicState
{
    private bool leaving;
    private float time;
    
    public StateListening(Zombie target, int id) : base(target, id)
    {
        // Reset so leftover time cannot end this state early.
        target.time = 0;
        target.animator.SetBool("listening", true);
    }

    public override int Update()
    {
        if (target.currentBaseState.IsName("listen_out"))
        {
            target.time += Time.deltaTime;
            leaving = true;
        }

        if (leaving && (target.time >= target.currentBaseState.length))
        {
            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
            return 0;
        }

        return id;
    }
}

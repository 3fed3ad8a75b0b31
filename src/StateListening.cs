using UnityEngine;

public class StateListening : BasicState
{
    private bool flag;
    private float time;
    
    public StateListening(Zombie target, int id) : base(target, id)
    {
        target.time = 0;
        target.animator.SetBool("listening", true);
    }

    public override int Update()
    {
        if (target.currentBaseState.IsName("listen_out"))
        {
            target.time += Time.deltaTime;
            flag = true;
        }

        if (flag && (target.time >= target.currentBaseState.length))
        {
            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
            return 0;
        }

        return id;
    }
}

/*
 * Stops current music, loops the gm effect and sets the animator's gangnam flag. Each Update
 * returns its own id until a left click clears the flag, stops audio and returns 0.
 */
using UnityEngine;

public class StateGangnam : BasicState
{
    private bool leaving;

    public StateGangnam(Zombie target, int id) : base(target, id)
    {
        MusicController.Instance.StopPlaying();
        MusicController.Instance.PlayEffectByNameLooped("gm");
        target.animator.SetBool("gangnam", true);
    }
    public override int Update()
    {
             // While the gangnam_out animation state plays, the zombie's shared timer advances by
             // the frame time.
             if (target.currentBaseState.IsName("gangnam_out"))
             {
                 target.time += Time.deltaTime;
                 leaving = true;
             }
            
            if (Input.GetMouseButtonDown(0))
            {
                target.animator.SetBool("gangnam", false);
                MusicController.Instance.StopPlaying();
                return 0;
                
            }
            

        return id;
    }
}

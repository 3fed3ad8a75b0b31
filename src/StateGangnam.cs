using UnityEngine;

public class StateGangnam : BasicState
{
    private bool flag;

    public StateGangnam(Zombie target, int id) : base(target, id)
    {
        MusicController.Instance.StopPlaying();
        MusicController.Instance.PlayEffectByNameLooped("gm");
        target.animator.SetBool("gangnam", true);
    }
    public override int Update()
    {
             if (target.currentBaseState.IsName("gangnam_out"))
             {
                 target.time += Time.deltaTime;
                 flag = true;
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

/*
 * Runs a chest-guessing scene as a four-phase machine: the start clip, a loop waiting for a click
 * on a layer-12 chest, that chest's own animation, then the end clip, after which Update returns
 * 0. Each phase advances only when its animation stops playing or the click lands.
 */
using UnityEngine;

public class StateSunduk: BasicState
{
    private enum EPhases {PHASE_IN, PHASE_LOOP, PHASE_WAIT, PHASE_OUT};
    private EPhases Phase;
    private GameObject chest;
    public StateSunduk(Zombie target, int id): 
        base(target, id)
    {
        BubbleController.Instance.Show("Угадай куда спрятал деньги?", true);
        target.model.animation.Play("sunduk_start");
        Phase = EPhases.PHASE_IN;
    }

    public override int Update()
    {
        switch(Phase)
        {
            case EPhases.PHASE_IN:
            {
                if(!target.animation.isPlaying)
                {
                    target.animation.CrossFade("sunduk_loop");
                    Phase = EPhases.PHASE_LOOP;
                }
                
            } break;
            
            case EPhases.PHASE_LOOP:
            {
                if(Input.GetMouseButtonDown(0))
                {
                    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                    RaycastHit hit;
                    // Any chest hit gets the same reply bubble, and the hit object is kept in
                    // chest for the wait phase.
                    if (Physics.Raycast(ray, out hit, 10000f, 1 << 12))
                    {
                        Debug.Log("asd");
                        BubbleController.Instance.Show("Не угадал", true);
                        chest = hit.transform.gameObject;
                        chest.animation.Play();
                        Phase = EPhases.PHASE_WAIT;
                    }
                }
            } break;
            
            case EPhases.PHASE_WAIT:
            {
                // Waits for the chest's default clip to finish before playing close and starting
                // the zombie's end clip.
                if(!chest.animation.isPlaying)
                {
                    chest.animation.Play("close");
                    target.animation.CrossFade("sunduk_end");
                    Phase = EPhases.PHASE_OUT;
                }
            } break;
            
            case EPhases.PHASE_OUT:
            {
                // Leaves only once sunduk_end has stopped; until then the state keeps its id.
                if(!target.animation.isPlaying)
                    return 0;
            } break;
        }
        return id;
    }
}

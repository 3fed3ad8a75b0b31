/*
 * Waits a random 7 to 14 seconds and then returns 2, unless the player drags on an activator
 * first. A press on a layer-10 activator stores the mouse position and arms one flag. The release
 * checks the drag and returns 12, 14 or 15, or else disarms every flag.
 */
using System;
using UnityEngine;

public class StateIdle : BasicState
{
    const float TIME_BEFORE_ACTION = 7f;
    private float beforeAction;
    private float musicRoll;
    private Vector3 OldMouse;
    private bool itchClicked;
    private bool leftSlapClicked;
    private bool rightSlapClicked;

    public StateIdle(Zombie target, int id) : base(target, id)
    {
        beforeAction = UnityEngine.Random.Range(TIME_BEFORE_ACTION, 14f);
        MusicController.Instance.StopPlaying();
        musicRoll = UnityEngine.Random.Range(1f, 50f);
        // Range(1, 50) gives a float, so values above 40 cover about a fifth of the span; for
        // example, a roll of 45 plays fon21.
        if (musicRoll > 40)
        {
            Debug.Log("FON!"+musicRoll);
            MusicController.Instance.PlayEffectByNameLooped("fon21");
        }
    }

    public override int Update()
    {
        // This is checked before the decrement, so the switch to 2 comes on the frame after the
        // timer runs out.
        if (beforeAction <= 0) 
        {
            return 2;
        }
        beforeAction -= Time.deltaTime;

        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            // The mask 1<<10 hits only colliders on layer 10.
            if (Physics.Raycast(ray, out hit, 1000, 1<<10))
            {
                Debug.Log(hit.transform.name);
                if (hit.transform.name =="ItchActivator")
                {
                    OldMouse = Input.mousePosition;
                    itchClicked=true;
                }
                if (hit.transform.name == "LeftSlapActivator")
                {
                    OldMouse = Input.mousePosition;
                    leftSlapClicked=true;
                }
                if (hit.transform.name == "RightSlapActivator")
                {
                    OldMouse = Input.mousePosition;
                    rightSlapClicked=true;
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            if (itchClicked && Vector3.Distance(OldMouse, Input.mousePosition) > 50)
            {
                itchClicked=false;
                return 12;
            }
            // A drag to the right arms this: pressing at x=100 and releasing at 130 gives -30,
            // which is below -20, so it returns 14.
            if (leftSlapClicked && OldMouse.x - Input.mousePosition.x < -20)
            {
                leftSlapClicked = false;
                return 14;
            }
            if (rightSlapClicked && OldMouse.x - Input.mousePosition.x > 20)
            {
                rightSlapClicked = false;
                return 15;
            }
            itchClicked = leftSlapClicked = rightSlapClicked = false;
        }
        return id;
    }
}

/*
 * Default zombie state: it keeps its own id while the target's animation plays, then returns 0 so
 * the zombie goes idle, and it ignores actions.
 */
using UnityEngine;

public class BasicState
{
    protected Zombie target;
    protected int id;

    public BasicState(Zombie target, int id)
    {
        this.target = target;
        this.id = id;
    }

    public virtual int Update()
    {
        return target.animation.isPlaying ? id : 0;
    }

    public virtual void DoAction(string action)
    {
    }
}

/*
 * Crossfades the model to Money, and any action, whatever its name, spawns a copy of the zombie's
 * first tool.
 */
using System;
using UnityEngine;

public class StateMoney : BasicState
{
    public StateMoney(Zombie target, int id): 
        base(target, id)
    {
        target.model.animation.CrossFade("Money");
    }

    public override void DoAction(string action)
    {
        UnityEngine.Object.Instantiate(target.Tools[0]);
    }
}

// Plays Unity's part: builds the scene, then runs frames of 0.1 s for the commands read from standard input.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        GameObject body = new GameObject("zombie");
        // One GameObject is both the zombie's object and its model, so CrossFade on model and
        // checks of target.animation share one Animation.
        Zombie zombie = new Zombie { gameObject = body, model = body, animator = new Animator(), Tools = new[] { new GameObject("money") } };
        MusicController music = new MusicController { source = new AudioSource(), clips = new[] { new AudioClip { name = "fon21" }, new AudioClip { name = "gm" } } };
        BubbleController bubble = new BubbleController { gameObject = new GameObject("bubble"), text = new TextMesh() };
        bubble.gameObject.SetActive(false);
        // Each new GameObject joins the stub scene list, so these outlive the loop; they sit at x
        // = 0 to 400 in steps of 100, the first three on layer 10 and the chests on 12.
        string[] names = { "ItchActivator", "LeftSlapActivator", "RightSlapActivator", "chest", "chest" };
        for (int i = 0; i < names.Length; i++)
        {
            GameObject o = new GameObject(names[i]);
            o.layer = i < 3 ? 10 : 12;
            o.transform.position = new Vector3 { x = i * 100 };
        }
        // Awake runs before zombie.Start, as in Unity, so the static Instance fields are set
        // before the first state is built.
        music.Awake();
        bubble.Awake();
        zombie.Start();
        Time.deltaTime = 0.1f;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] word = line.Split(' ');
            int frames = 0;
            switch (word[0])
            {
                case "down":
                case "up":
                    Input.mousePosition = new Vector3 { x = float.Parse(word[1]), y = float.Parse(word[2]) };
                    Input.buttonDown = word[0] == "down";
                    Input.buttonUp = !Input.buttonDown;
                    frames = 1;
                    break;
                // "wait 1.5" gives 15 frames of 0.1 s; state, event and anim run no frame, so the
                // printed line shows them at the same time.
                case "wait": frames = (int)Math.Round(float.Parse(word[1]) * 10); break;
                case "state": zombie.SetState(int.Parse(word[1])); break;
                case "event": zombie.DoAction(word[1]); break;
                case "anim": zombie.animator.state = new AnimatorStateInfo { name = word[1], length = 1 }; break;
            }
            for (int i = 0; i < frames; i++)
            {
                Time.time += Time.deltaTime;
                zombie.Update();
                // Clearing the flags after the first frame makes a down or up command a
                // single-frame click.
                Input.buttonDown = Input.buttonUp = false;
            }
            // At start the objects count is 8: the body, money, bubble and the five activator and
            // chest objects.
            Console.WriteLine("{0:0.0}s state {1} animation {2} music {3} bubble {4} objects {5}", Time.time, zombie.state,
                body.animation.lastPlayed ?? "-", music.source.isPlaying ? music.source.clip.name : "-",
                bubble.gameObject.activeSelf ? bubble.text.text : "-", GameObject.scene.Count);
        }
    }
}

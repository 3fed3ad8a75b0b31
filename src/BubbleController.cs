/*
 * Speech bubble reached through the static Instance set in Awake; Show sets its text and shows or
 * hides the bubble object.
 */
using UnityEngine;

public class BubbleController : MonoBehaviour
{
    public static BubbleController Instance;
    public TextMesh text;

    public void Awake()
    {
        Instance = this;
    }

    public void Show(string text, bool show)
    {
        this.text.text = text;
        gameObject.SetActive(show);
    }
}

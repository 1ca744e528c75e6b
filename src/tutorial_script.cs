using UnityEngine;

/// <summary>
/// Step-by-step guide of the icon editor, shown the first time the editor opens. Each step is one
/// panel. Steps 6, 7, 10 and 11 wait for the player to add a background, add an element, add
/// lettering and tint it (gamemanager_script calls tuto_step_N then); the other steps go on with a
/// tap on their panel. After the last step the guide ends for good.
/// </summary>
public class tutorial_script : MonoBehaviour
{
    public static tutorial_script ins;
    public bool watch_tutorial_bool;
    // One panel per step, step 1 first.
    public GameObject[] tuto_steps_ar;
    int tuto_step_int;

    void Awake()
    {
        ins = this;
    }

    void Start()
    {
        if (PlayerPrefs.GetInt("didicontutorialfinish") == 0)
        {
            watch_tutorial_bool = true;
            show_step_func(1);
        }
    }

    // The tap on a step's panel.
    public void tuto_next_func()
    {
        show_step_func(tuto_step_int + 1);
    }

    // Each action step follows only from the step just before it, so doing things out of order
    // does not skip the guide ahead.
    public void tuto_step_6()
    {
        if (tuto_step_int == 5)
            show_step_func(6);
    }

    public void tuto_step_7()
    {
        if (tuto_step_int == 6)
            show_step_func(7);
    }

    public void tuto_step_10()
    {
        if (tuto_step_int == 9)
            show_step_func(10);
    }

    public void tuto_step_11()
    {
        if (tuto_step_int == 10)
            show_step_func(11);
    }

    void show_step_func(int step)
    {
        tuto_step_int = step;
        for (int i = 0; i < tuto_steps_ar.Length; i++)
        {
            tuto_steps_ar[i].SetActive(i == step - 1);
        }

        // Past the last panel every panel is hidden and the editor is free to use.
        if (step > tuto_steps_ar.Length)
        {
            watch_tutorial_bool = false;
            PlayerPrefs.SetInt("didicontutorialfinish", 1);
        }
    }
}

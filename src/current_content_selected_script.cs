/*
 * Makes a list button select its linked content object when it is clicked. The click moves
 * whatever sits under the current-content parent back to the general content parent, then moves
 * the linked object in and re-enables its dragging and collider. It shows the colour palette only
 * for objects tagged fonts. Finally it records the object and button as current in
 * gamemanager_script, moves the highlighter and disables the parked pieces.
 */
using UnityEngine;
using UnityEngine.UI;

public class current_content_selected_script : MonoBehaviour
{
    public GameObject current_content_gm;

    void Start()
    {
        Button button = gameObject.GetComponent<Button>();
        button.onClick.AddListener(task_on_click_func);
    }

    public void task_on_click_func()
    {
        // Only the first child is moved out, so this relies on the current-content parent holding
        // at most one piece.
        if (gamemanager_script.ins.current_content_parent.transform.childCount >= 1)
        {
            gamemanager_script.ins.current_content_parent.transform.GetChild(0).transform.SetParent(gamemanager_script.ins.content_parent.transform);
        }

        current_content_gm.transform.SetParent(gamemanager_script.ins.current_content_parent.transform);
        current_content_gm.GetComponent<content_moving_script>().enabled = true;
        current_content_gm.GetComponent<BoxCollider2D>().enabled = true;
        
        if(current_content_gm.tag == "fonts")
        {
            gamemanager_script.ins.color_palette_panel.SetActive(true);
        }
        else
        {
            gamemanager_script.ins.color_palette_panel.SetActive(false);
        }

        gamemanager_script.ins.temp_current_content = current_content_gm;
        gamemanager_script.ins.temp_current_content_button = gameObject;

        gamemanager_script.ins.set_highlighter_func();
        // This runs after the previous selection has been moved into content_parent, so that piece
        // gets disabled along with the others.
        gamemanager_script.ins.activate_current_content_func();
    }
}

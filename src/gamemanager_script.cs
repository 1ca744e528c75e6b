/*
 * Runs an editor for building a custom picture from sprite pieces: it creates pieces, keeps one
 * selected, edits that selection, and resets or closes the scene. Three generators instantiate the
 * content prefab from the background, element or font sprite arrays. They share
 * generate_same_steps_func, which adds a matching list button, highlights it and parks the
 * previously selected piece. The selected piece sits under current_content_parent, and the other
 * pieces sit under content_parent with dragging and colliders disabled. temp_current_content and
 * temp_current_content_button track the selection for flip, layer, tint and remove.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using Prime31;

public class gamemanager_script : MonoBehaviour 
{
    public static gamemanager_script ins;
    public Camera mycamera;
    /// <summary>
    /// Read by content_moving_script each frame. Both false means move, and exactly one true picks
    /// scale or rotate. move_true, activate_scale_func and activate_rotate_func each set both flags
    /// together.
    /// </summary>
    public bool rotate_bool, scale_bool;
    public GameObject content_prefab, content_parent, current_content_parent, content_ins, current_content_button_prefab, current_content_button_parent, current_content_button_ins, current_content_button_highlighter, preview_panel;
    public Sprite[] bg_sprites_ar, elements_sprites_ar, fonts_sprites_ar;
    /// <summary>
    /// Starting scales for type 1 (element), type 2 (background) and type 3 (font) pieces. vector_1
    /// is the scale for new list buttons.
    /// </summary>
    public Vector2 type_1_scale_vec, type_2_scale_vec, type_3_scale_vec, vector_1;
    public GameObject temp_current_content, temp_current_content_button;
    public GameObject bg_panel, elements_panel, fonts_panel, color_palette_panel, reset_confirm_panel;
    public Image tab_button_1, tab_button_2, tab_button_3;
    public Sprite button_on_sprite, button_off_sprite;
    public Text new_game_icon_name, new_game_version_name;
    /// <summary>
    /// Goes up by one for each piece created and becomes that piece's sortingOrder, so newer pieces
    /// draw above older ones. Neither remove nor reset lowers it.
    /// </summary>
    int current_sorting_layer_int;
    public Color[] color_tint_ar;
    public Color current_color_tint;
    RectTransform current_content_button_rect;
    GameManager gm;

    void Awake()
    {
        ins = this;

        current_content_button_rect = current_content_button_parent.GetComponent<RectTransform>();
    }

    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

        new_game_icon_name.text = PlayerPrefs.GetString("newgamenewiconname");

        // The stored version string is parsed as a whole number and 10 is added. Each digit of the
        // sum is then placed around a dot: a stored 5 gives 15 and the label "V 1.5", and a stored
        // 103 gives 113 and "V 11.3".
        var next_version = System.Numerics.BigInteger.Parse("10") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("newgameiconversion"));

        String next_version_str = next_version.ToString();
        string[] next_version_digit_ar = new string[next_version_str.Length];

        for (int i = 0; i < next_version_str.Length; i++)
        {
            next_version_digit_ar[i] = next_version_str[i].ToString();
        }

        // Only two- and three-digit sums are formatted. A sum of any other length leaves the label
        // text unchanged.
        if(next_version_str.Length == 2)
        {
            new_game_version_name.text = "V " + next_version_digit_ar[0] + "." + next_version_digit_ar[1];
        }
        if (next_version_str.Length == 3)
        {
            new_game_version_name.text = "V " + next_version_digit_ar[0] + next_version_digit_ar[1] + "." + next_version_digit_ar[2];
        }

        // Ads start only where the platform supports them. The banner is created only while the
        // stored no-ads flag is 0, which is also what GetInt returns when the key is absent.
        if (Advertisement.isSupported) {
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");}

		if (PlayerPrefs.GetInt("purchasednoads") == 0) 
		{
			AdMob.createBanner("YOUR_ADMOB_BANNER_UNIT_ID_1", 
				"YOUR_ADMOB_BANNER_UNIT_ID_2", 
				AdMobBanner.SmartBannerPortrait, 
				AdMobLocation.BottomCenter);
		}

		FlurryAnalytics.startSession ("YOUR_FLURRY_API_KEY", true);
    }

    public void move_true()
    {
        scale_bool = false;
        rotate_bool = false;
    }
    public void activate_scale_func()
    {
        scale_bool = true;
        rotate_bool = false;
    }
    public void activate_rotate_func()
    {
        scale_bool = false;
        rotate_bool = true;
    }

    /// <summary>
    /// Toggles horizontal mirroring of the selected piece's sprite. Does nothing when no piece is
    /// selected.
    /// </summary>
    public void flip_current_content_func()
    {
        if(temp_current_content != null)
        {
            if (temp_current_content.transform.GetComponent<SpriteRenderer>().flipX == false)
            {
                temp_current_content.transform.GetComponent<SpriteRenderer>().flipX = true;
            }
            else
            {
                temp_current_content.transform.GetComponent<SpriteRenderer>().flipX = false;
            }
        }
    }

    /// <summary>
    /// Raising has no upper limit. Lowering below stops at 0: an order of 1 becomes 0, and 0 stays
    /// 0.
    /// </summary>
    public void layer_up_current_content_func()
    {
        if(temp_current_content != null)
        {
            SpriteRenderer mysprite = temp_current_content.transform.GetComponent<SpriteRenderer>();
            mysprite.sortingOrder = mysprite.sortingOrder + 1;
        }
    }

    public void layer_down_current_content_func()
    {
        if(temp_current_content != null)
        {
            if (temp_current_content.transform.GetComponent<SpriteRenderer>().sortingOrder > 0)
            {
                SpriteRenderer mysprite = temp_current_content.transform.GetComponent<SpriteRenderer>();
                mysprite.sortingOrder = mysprite.sortingOrder - 1;
            }
        }
    }

    public void remove_content_func()
    {
        if(temp_current_content_button != null)
        {
            // The highlighter is parented to the button about to be destroyed, so it is detached
            // first to keep it alive.
            current_content_button_highlighter.transform.SetParent(null);

            // DestroyImmediate removes both objects at once, so the childCount checks below
            // already see the shorter list.
            DestroyImmediate(temp_current_content_button.GetComponent<current_content_selected_script>().current_content_gm);
            DestroyImmediate(temp_current_content_button.gameObject);

            // This mirrors the generators: a button added when 4 already exist grows the list by
            // 140, and a removal that leaves 4 or more shrinks it by 140. Going from 5 buttons to
            // 4 therefore undoes the growth from adding the fifth.
            if (current_content_button_parent.transform.childCount >= 4)
            {
                current_content_button_rect.sizeDelta = new Vector2(155, current_content_button_rect.sizeDelta.y - 140);
                current_content_button_rect.transform.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
            }

            if (current_content_button_parent.transform.childCount >= 1)
            {
                // The newest remaining button becomes the selection. Its piece is moved into
                // current_content_parent and re-enabled, since unselected pieces sit disabled in
                // content_parent.
                temp_current_content_button = current_content_button_parent.transform.GetChild(current_content_button_parent.transform.childCount - 1).gameObject;
                temp_current_content = temp_current_content_button.GetComponent<current_content_selected_script>().current_content_gm;

                temp_current_content.transform.SetParent(current_content_parent.transform);
                temp_current_content.GetComponent<content_moving_script>().enabled = true;
                temp_current_content.GetComponent<BoxCollider2D>().enabled = true;

                set_highlighter_func();

                if(temp_current_content.gameObject != null)
                {
                    if (temp_current_content.tag == "fonts")
                    {
                        color_palette_panel.SetActive(true);
                    }
                    else
                    {
                        color_palette_panel.SetActive(false);
                    }
                }
            }
            else
            {
                // With no buttons left, the highlighter is hidden instead of being reattached.
                current_content_button_highlighter.SetActive(false);
            }                        
        }
    }

    /// <summary>
    /// Each tab method lights one tab button, shows its panel and hides the other two. In all
    /// three, the palette follows whether the selection is tagged fonts.
    /// </summary>
    public void bg_panel_true_func()
    {
        tab_button_1.sprite = button_on_sprite;
        tab_button_2.sprite = button_off_sprite;
        tab_button_3.sprite = button_off_sprite;

        bg_panel.SetActive(true);
        elements_panel.SetActive(false);
        fonts_panel.SetActive(false);

        if (temp_current_content != null && temp_current_content.tag == "fonts")
        {
            color_palette_panel.SetActive(true);
        }
        else
        {
            color_palette_panel.SetActive(false);
        }
    }

    public void elements_panel_true_func()
    {
        tab_button_1.sprite = button_off_sprite;
        tab_button_2.sprite = button_on_sprite;
        tab_button_3.sprite = button_off_sprite;

        bg_panel.SetActive(false);
        elements_panel.SetActive(true);
        fonts_panel.SetActive(false);

        if (temp_current_content != null && temp_current_content.tag == "fonts")
        {
            color_palette_panel.SetActive(true);
        }
        else
        {
            color_palette_panel.SetActive(false);
        }
    }

    public void fonts_panel_true_func()
    {
        tab_button_1.sprite = button_off_sprite;
        tab_button_2.sprite = button_off_sprite;
        tab_button_3.sprite = button_on_sprite;

        bg_panel.SetActive(false);
        elements_panel.SetActive(false);
        fonts_panel.SetActive(true);

        if (temp_current_content != null && temp_current_content.tag == "fonts")
        {
            color_palette_panel.SetActive(true);
        }
        else
        {
            color_palette_panel.SetActive(false);
        }
    }

    /// <summary>
    /// Creates an element piece at (0, 2.59), drawn above earlier pieces, and makes it the
    /// selection. During the tutorial it advances to step 7.
    /// </summary>
    public void generate_content_func(int element_no)
    {
        scale_bool = false;
        rotate_bool = false;

        // This count is taken before the new button is added, so the list area grows by 140 for
        // the fifth button and for each one after it.
        if (current_content_button_parent.transform.childCount >= 4)
        {
            current_content_button_rect.sizeDelta = new Vector2(155, current_content_button_rect.sizeDelta.y + 140);
            current_content_button_rect.transform.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
        }

        color_palette_panel.SetActive(false);

        current_sorting_layer_int++;

        content_ins = Instantiate(content_prefab, new Vector2(0, 2.59f), Quaternion.identity);
        content_ins.GetComponent<SpriteRenderer>().sprite = elements_sprites_ar[element_no];
        content_ins.GetComponent<SpriteRenderer>().sortingOrder = current_sorting_layer_int;
        content_ins.GetComponent<SpriteRenderer>().color = Color.white;
        content_ins.transform.SetParent(current_content_parent.transform);
        content_ins.transform.localScale = type_1_scale_vec;

        // This generator sets no tag, so the palette follows whatever tag the prefab carries. Only
        // type_3_generate_content_func assigns fonts.
        if(content_ins.tag == "fonts")
        {
            color_palette_panel.SetActive(true);
        }
        else
        {
            color_palette_panel.SetActive(false);
        }

        temp_current_content = content_ins;

        generate_same_steps_func(element_no, 1);

        if (tutorial_script.ins.watch_tutorial_bool == true)
        {
            tutorial_script.ins.tuto_step_7();
        }
    }

    /// <summary>
    /// Same steps for a background piece from bg_sprites_ar, with its own scale and tutorial step
    /// 6. It leaves the palette hidden without checking the tag.
    /// </summary>
    public void type_2_generate_content_func(int element_no)
    {
        scale_bool = false;
        rotate_bool = false;

        if (current_content_button_parent.transform.childCount >= 4)
        {
            current_content_button_rect.sizeDelta = new Vector2(155, current_content_button_rect.sizeDelta.y + 140);
            current_content_button_rect.transform.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
        }

        color_palette_panel.SetActive(false);

        current_sorting_layer_int++;

        content_ins = Instantiate(content_prefab, new Vector2(0, 2.59f), Quaternion.identity);
        content_ins.GetComponent<SpriteRenderer>().sprite = bg_sprites_ar[element_no];
        content_ins.GetComponent<SpriteRenderer>().sortingOrder = current_sorting_layer_int;
        content_ins.GetComponent<SpriteRenderer>().color = Color.white;
        content_ins.transform.SetParent(current_content_parent.transform);
        content_ins.transform.localScale = type_2_scale_vec;

        temp_current_content = content_ins;

        generate_same_steps_func(element_no, 2);

        if (tutorial_script.ins.watch_tutorial_bool == true)
        {
            tutorial_script.ins.tuto_step_6();
        }
    }

    /// <summary>
    /// A font piece takes the current tint instead of white, a 6 by 6 collider, and the fonts tag
    /// that shows the palette whenever the piece is selected.
    /// </summary>
    public void type_3_generate_content_func(int element_no)
    {
        scale_bool = false;
        rotate_bool = false;

        if (current_content_button_parent.transform.childCount >= 4)
        {
            current_content_button_rect.sizeDelta = new Vector2(155, current_content_button_rect.sizeDelta.y + 140);
            current_content_button_rect.transform.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
        }

        current_sorting_layer_int++;

        content_ins = Instantiate(content_prefab, new Vector2(0, 2.59f), Quaternion.identity);
        content_ins.GetComponent<SpriteRenderer>().sprite = fonts_sprites_ar[element_no];
        content_ins.GetComponent<SpriteRenderer>().sortingOrder = current_sorting_layer_int;
        content_ins.GetComponent<SpriteRenderer>().color = current_color_tint;
        content_ins.GetComponent<BoxCollider2D>().size = new Vector2(6, 6);
        content_ins.transform.SetParent(current_content_parent.transform);
        content_ins.transform.localScale = type_3_scale_vec;
        content_ins.tag = "fonts";

        color_palette_panel.SetActive(true);

        temp_current_content = content_ins;

        generate_same_steps_func(element_no, 3);

        if (tutorial_script.ins.watch_tutorial_bool == true)
        {
            tutorial_script.ins.tuto_step_10();
        }
    }

    /// <summary>
    /// Shared tail of the three generators. It reads content_ins, so it must run after the new
    /// piece has been created.
    /// </summary>
    void generate_same_steps_func(int ele_no, int type_no)
    {
        current_content_button_ins = Instantiate(current_content_button_prefab, new Vector2(0, 0), Quaternion.identity);
        current_content_button_ins.transform.SetParent(current_content_button_parent.transform);

        current_content_button_ins.GetComponent<current_content_selected_script>().current_content_gm = content_ins.gameObject;
        
        // type_no picks the array for the button icon: 1 elements, 2 backgrounds, 3 fonts. Only
        // fonts copy the tint onto the icon. Any other number leaves the icon as it is in the
        // prefab.
        switch (type_no)
        {
            case 1:
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().sprite = elements_sprites_ar[ele_no];
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().color = Color.white;
                break;
            case 2:
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().sprite = bg_sprites_ar[ele_no];
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().color = Color.white;
                break;
            case 3:
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().sprite = fonts_sprites_ar[ele_no];
                current_content_button_ins.transform.GetChild(0).gameObject.GetComponent<Image>().color = current_color_tint;
                break;
        }
        
        temp_current_content_button = current_content_button_ins;
        current_content_button_ins.transform.localScale = vector_1;

        // The order matters. The new button must be recorded before the highlighter attaches to
        // it, and the new piece must already be under current_content_parent so the next call
        // moves the older piece out.
        set_highlighter_func();
        content_change_parent_func();
    }

    /// <summary>
    /// SetParent adds a child last, so with two pieces here, child 0 is the older selection. It is
    /// parked in content_parent, and then every parked piece is disabled.
    /// </summary>
    public void content_change_parent_func()
    {
        if (current_content_parent.transform.childCount >= 2)
        {
            current_content_parent.transform.GetChild(0).transform.SetParent(content_parent.transform);
        }

        activate_current_content_func();
    }

    /// <summary>
    /// Turns off dragging and the collider on every parked piece, so touches only affect the
    /// selected piece.
    /// </summary>
    public void activate_current_content_func()
    {
        for(int i = 0; i <= content_parent.transform.childCount - 1; i++)
        {
            content_parent.transform.GetChild(i).gameObject.GetComponent<content_moving_script>().enabled = false;
            content_parent.transform.GetChild(i).gameObject.GetComponent<BoxCollider2D>().enabled = false;
        }
    }

    /// <summary>
    /// Tinting applies only to a selection tagged fonts. The chosen colour also becomes the tint
    /// for the next font piece and is copied onto the selected button's icon.
    /// </summary>
    public void select_current_color_tint_func(int color_no)
    {
        if (temp_current_content != null)
        {
            if (temp_current_content.tag == "fonts")
            {
                current_color_tint = color_tint_ar[color_no];
                temp_current_content.GetComponent<SpriteRenderer>().color = current_color_tint;
                temp_current_content_button.transform.GetChild(0).gameObject.GetComponent<Image>().color = current_color_tint;

                if (tutorial_script.ins.watch_tutorial_bool == true)
                {
                    tutorial_script.ins.tuto_step_11();
                }
            }
        }
    }

    /// <summary>
    /// Attaches the highlighter to the current button at scale 0.23, centred on it.
    /// temp_current_content_button must be set before this is called.
    /// </summary>
    public void set_highlighter_func()
    {
        current_content_button_highlighter.SetActive(true);
        current_content_button_highlighter.transform.SetParent(temp_current_content_button.transform);
        current_content_button_highlighter.transform.localScale = new Vector2(0.23f, 0.23f);
        current_content_button_highlighter.transform.localPosition = Vector2.zero;
    }

    /// <summary>
    /// The preview stays open while the tutorial is running.
    /// </summary>
    public void preview_panel_false()
    {
        if (tutorial_script.ins.watch_tutorial_bool == false)
        {
            preview_panel.SetActive(false);
        }
    }

    public void reset_confirm_true()
    {
        reset_confirm_panel.SetActive(true);
    }

    public void reset_confirm_false()
    {
        reset_confirm_panel.SetActive(false);
    }

    /// <summary>
    /// Destroys every piece and button, then restores the list area to height 554, scrolled to the
    /// top. The highlighter is detached first so it is not destroyed with the buttons.
    /// </summary>
    public void reset_level_func()
    {
        current_content_button_highlighter.transform.SetParent(null);

        for(int i = 0; i <= content_parent.transform.childCount - 1; i++)
        {
            Destroy(content_parent.transform.GetChild(i).gameObject);
        }

        for (int i = 0; i <= current_content_parent.transform.childCount - 1; i++)
        {
            Destroy(current_content_parent.transform.GetChild(i).gameObject);
        }

        for (int i = 0; i <= current_content_button_parent.transform.childCount - 1; i++)
        {
            Destroy(current_content_button_parent.transform.GetChild(i).gameObject);
        }

        current_content_button_rect.sizeDelta = new Vector2(155, 554);
        current_content_button_rect.transform.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;

        reset_confirm_false();
    }

    /// <summary>
    /// Unloads this scene by name and shows the main panel of the GameManager found in Start.
    /// </summary>
    public void Close_level()
    {
        SceneManager.UnloadSceneAsync("custom_icon_scene");
        gm.mainPanel.SetActive(true);
    }
}

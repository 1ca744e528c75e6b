/*
 * Scales and positions three tutorial background panels to fit the camera's aspect ratio when the
 * object wakes. Awake caches each panel's RectTransform, picks one scale and one local position
 * from a chain of aspect cases, and assign_scale_pos_func copies that pair onto all three panels.
 * The static ins field points other scripts at this instance.
 */
using UnityEngine;

public class aspect_ratio_script : MonoBehaviour
{
    public static aspect_ratio_script ins;
    public Camera mycamera;
    public GameObject tuto_bg_black_panel_1, tuto_bg_black_panel_2, tuto_bg_black_panel_3;
    /// <summary>
    /// Scratch values that the chosen aspect case fills in and assign_scale_pos_func reads, so they
    /// must be set before it is called.
    /// </summary>
    public Vector2 temp_local_scale, temp_local_pos;
    RectTransform tuto_panel_rect_1, tuto_panel_rect_2, tuto_panel_rect_3;

    void Awake()
    {
        ins = this;

        tuto_panel_rect_1 = tuto_bg_black_panel_1.transform.GetComponent<RectTransform>();
        tuto_panel_rect_2 = tuto_bg_black_panel_2.transform.GetComponent<RectTransform>();
        tuto_panel_rect_3 = tuto_bg_black_panel_3.transform.GetComponent<RectTransform>();

		// Aspect is width divided by height, so portrait screens fall below 1. Cases are tested in
		// order and the first match wins. An aspect that matches none, for example 0.55 or 0.45,
		// leaves the panels at the scale and position they were given in the scene.
		if (mycamera.aspect == 0.8f)
		{
			temp_local_scale = new Vector2(3.4f, 3.4f);
			temp_local_pos = new Vector2(0, 1583f);
			assign_scale_pos_func();
		}
		else if (mycamera.aspect >= 0.749f && mycamera.aspect < 0.751f)
		{
			temp_local_scale = new Vector2(3.67f, 3.67f);
			temp_local_pos = new Vector2(0, 1640f);
			assign_scale_pos_func();
		}
		else if (mycamera.aspect >= 0.66f && mycamera.aspect < 0.778f)
        {
			temp_local_scale = new Vector2(4.08f, 4.08f);
			temp_local_pos = new Vector2(0, 1772f);
			assign_scale_pos_func();
		}
		else if (mycamera.aspect == 0.625f)
		{
			temp_local_scale = new Vector2(4.35f, 4.35f);
			temp_local_pos = new Vector2(0, 1839f);
			assign_scale_pos_func();
		}
        else if (mycamera.aspect >= 0.6f && mycamera.aspect < 0.625f)
        {
            temp_local_scale = new Vector2(4.55f, 4.55f);
            temp_local_pos = new Vector2(0, 1881f);
            assign_scale_pos_func();
        }
		else if (mycamera.aspect >= 0.585f && mycamera.aspect < 0.6f) 
        {
			temp_local_scale = new Vector2(4.65f, 4.65f);
			temp_local_pos = new Vector2(0, 1915f);
			assign_scale_pos_func();
        } 
		else if (mycamera.aspect >= 0.562f && mycamera.aspect < 0.585f) 
        {
			temp_local_scale = new Vector2(4.8f, 4.8f);
			temp_local_pos = new Vector2(0, 1994f);
			assign_scale_pos_func();
        } 
		else if (mycamera.aspect >= 0.53f && mycamera.aspect < 0.54f) 
        {
			temp_local_scale = new Vector2(5.05f, 5.05f);
			temp_local_pos = new Vector2(0, 2020f);
			assign_scale_pos_func();
        } 
		else if (mycamera.aspect == 0.5f) 
        {
			temp_local_scale = new Vector2(5.45f, 5.45f);
			temp_local_pos = new Vector2(0, 2120f);
			assign_scale_pos_func();
        } 
		else if (mycamera.aspect >= 0.486f && mycamera.aspect < 0.487f) 
        {
			temp_local_scale = new Vector2(5.57f, 5.57f);
			temp_local_pos = new Vector2(0, 2167f);
			assign_scale_pos_func();
        } 
		else if (mycamera.aspect >= 0.46f && mycamera.aspect < 0.463f) 
        {
			temp_local_scale = new Vector2(5.9f, 5.9f);
			temp_local_pos = new Vector2(0, 2231f);
			assign_scale_pos_func();
        } 
    }

    /// <summary>
    /// Gives all three panels the same scale and position. x stays at 0 and only the height and
    /// size change from case to case.
    /// </summary>
    void assign_scale_pos_func()
    {
        tuto_panel_rect_1.localScale = temp_local_scale;
        tuto_panel_rect_1.localPosition = temp_local_pos;

        tuto_panel_rect_2.localScale = temp_local_scale;
        tuto_panel_rect_2.localPosition = temp_local_pos;

        tuto_panel_rect_3.localScale = temp_local_scale;
        tuto_panel_rect_3.localPosition = temp_local_pos;
    }
}

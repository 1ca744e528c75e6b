/*
 * Lets the player drag, pinch-scale and twist-rotate the sprite this script sits on. Each frame a
 * ray at the pointer checks whether the pointer is over a collider. A press over one records a
 * grab offset and sets canmove_bool, and while it stays set, a single touch inside a fixed
 * world-space box moves the object. With two touches, the scale_bool and rotate_bool flags on
 * gamemanager_script choose between scaling and rotating. gamemanager_script disables this script
 * and the collider on parked pieces.
 */
using UnityEngine;

public class content_moving_script : MonoBehaviour 
{
    Vector3 screenPosition;
    Vector3 offset;
    private Vector3 mouse_pos;
    Vector2 touchZeroPrevPos,touchOnePrevPos;
    Vector2 v1, v2;
    float prevTouchDeltaMag;
    float touchDeltaMag;
    float oldAngle, newAngle, deltaAngle;
    BoxCollider2D this_box_coll;
    float z_zero;
    public bool canmove_bool;
    private RaycastHit2D hit;

    void Start()
    {
        this_box_coll = gameObject.GetComponent<BoxCollider2D>();
    }

    void Update()
    {
        // A ray with zero direction only tests the point under the pointer. Any 2D collider there
        // counts, not only this object's own.
        hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

        if(canmove_bool == true)
        {
            mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mouse_pos.z = z_zero;

            // Dragging is limited to this world rectangle (x between -1.3 and 1.5, y between 1.21
            // and 4) and to exactly one touch, so a two-finger gesture never drags.
            if(mouse_pos.x > -1.3f && mouse_pos.x < 1.5f && mouse_pos.y < 4 && mouse_pos.y > 1.21f && (Input.touchCount == 1))
            {
                Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
                // Adding the offset recorded on press keeps the grab point under the finger
                // instead of snapping the object's centre to it. For example, pressing 0.5 right
                // of the centre gives an offset x of -0.5, so the centre stays 0.5 left of the
                // finger.
                Vector3 curPosition = gamemanager_script.ins.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;

                if(hit.collider != null)
                {
                    gameObject.transform.position = curPosition;
                }
            }
        }

        if(hit.collider != null && Input.GetMouseButtonDown(0))
        {
            // screenPosition keeps the object's screen depth, so later screen-to-world conversions
            // land on the object's own plane.
            screenPosition = gamemanager_script.ins.mycamera.WorldToScreenPoint(gameObject.transform.position);
            offset = gameObject.transform.position - gamemanager_script.ins.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

            canmove_bool = true;
        }

        if(hit.collider == null || Input.GetMouseButtonUp(0))
        {
            canmove_bool = false;
        }

        if (Input.touchCount == 2)
        {
            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);

            if(gamemanager_script.ins.scale_bool == true && gamemanager_script.ins.rotate_bool == false)
            {
                // A touch's previous position is its current position minus this frame's delta.
                // Comparing the finger gap before and now tells spreading apart from pinching.
                touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
                touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
                prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
                touchDeltaMag = (touchZero.position - touchOne.position).magnitude;

                // The step is fixed and does not depend on how far the fingers moved: +0.02 per
                // frame when spreading, -0.025 when pinching. Shrinking stops once x or y is below
                // 0.05, so a scale of 0.06 can still drop to 0.035 but goes no lower.
                if (prevTouchDeltaMag < touchDeltaMag)
                {
                    gameObject.transform.localScale = gameObject.transform.localScale + new Vector3(0.02f, 0.02f, 0);
                }
                else if (prevTouchDeltaMag > touchDeltaMag)
                {
                    if (gameObject.transform.localScale.x >= 0.05f)
                    {
                        if (gameObject.transform.localScale.y >= 0.05f)
                        {
                            gameObject.transform.localScale = gameObject.transform.localScale - new Vector3(0.025f, 0.025f, 0);
                        }
                    }
                }
            }

            if (gamemanager_script.ins.scale_bool == false && gamemanager_script.ins.rotate_bool == true)
            {
                touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
                touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

                v1 = touchZeroPrevPos - touchOnePrevPos;
                // Angle in degrees of the finger-to-finger vector before this frame's movement.
                // The one after it is computed next; Atan2 gives values from -180 to 180.
                oldAngle = (Mathf.Atan2(v1.y, v1.x) * Mathf.Rad2Deg);

                v2 = Input.GetTouch(0).position - Input.GetTouch(1).position;
                newAngle = (Mathf.Atan2(v2.y, v2.x) * Mathf.Rad2Deg);

                // Only the direction of the twist counts: the object turns by a fixed step in each
                // frame that the angle falls or rises.
                if (newAngle < oldAngle)
                {
                    gameObject.transform.Rotate(new Vector3(0, 0, gameObject.transform.rotation.z-1.5f));
                }

                if (newAngle > oldAngle)
                {
                    gameObject.transform.Rotate(new Vector3(0, 0, gameObject.transform.rotation.z+1.5f));
                }

                oldAngle = newAngle;
            }
        }
    }
}

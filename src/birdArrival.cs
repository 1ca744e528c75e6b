using UnityEngine;

/// <summary>
/// Arrival behaviour of the pigeon object. birdButtonClick switches it off while the white pigeon
/// animation plays after a tap, and waitforpegionObject switches it back on two seconds later:
/// the tapped bird then leaves, and pegionObjectFun brings it back once its timer passes 25 again.
/// </summary>
public class birdArrival : MonoBehaviour
{
    bool tapped;

    // Switched off while the bird stays in the active hierarchy: it was tapped. Hiding it or a
    // parent does not count.
    void OnDisable()
    {
        tapped = gameObject.activeInHierarchy;
    }

    void OnEnable()
    {
        if (tapped)
        {
            GameManager gm = (GameManager)FindObjectOfType(typeof(GameManager));
            gm.pegionNormal.SetActive(true);
            gm.pegionObjectTimer = 0;
            gameObject.SetActive(false);
        }
    }
}

using UnityEngine;

/// <summary>
/// Arrival behaviour of the pigeon object. birdButtonClick switches it off while the white pigeon
/// animation plays after a tap, and waitforpegionObject switches it back on two seconds later.
/// Nothing else is read from it.
/// </summary>
public class birdArrival : MonoBehaviour
{
}

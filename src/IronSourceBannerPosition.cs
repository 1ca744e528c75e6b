/*
 * Banner placement codes starting at 1; no member maps to zero.
 */
using UnityEngine;

public enum IronSourceBannerPosition
{
    TOP = 1,
    BOTTOM = 2
}

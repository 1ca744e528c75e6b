/*
 * Button roles, with NotDefined as the default zero value, then Previous and Next.
 */
using UnityEngine;


public enum ButtonTypes
{
    NotDefined,
    Previous,
    Next
}

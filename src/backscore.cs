/*
 * Attaches to a GameObject but adds no behaviour, since it declares no members.
 */
using UnityEngine;

public class backscore : MonoBehaviour
{
 
}

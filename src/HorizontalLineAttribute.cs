/*
 * Inspector attribute carrying a line Thickness and Padding, which default to 1 and 12, for a
 * property drawer to read.
 */
using UnityEngine;

public class HorizontalLineAttribute : PropertyAttribute
{
    public int Thickness = 1;
    public float Padding = 12;
    public HorizontalLineAttribute() 
    {
    }
}

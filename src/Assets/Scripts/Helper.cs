/*
 * Keeps the English month names, index 0 for January, and extensions that return a copy of a
 * vector with one coordinate replaced.
 */
using UnityEngine;

public static class Helper
{
    public static string[] Months = { "January", "February", "March", "April", "May", "June",
        "July", "August", "September", "October", "November", "December" };

    public static Vector2 NewY(this Vector2 v, float y)
    {
        v.y = y;
        return v;
    }

    public static Vector3 NewX(this Vector3 v, float x)
    {
        v.x = x;
        return v;
    }
}

/*
 * Names anchor positions: four corners, middle top, middle bottom, and None.
 */
using UnityEngine;

namespace HWRcomponent
{
    public enum Alignment
    {
        None, LeftTop, RightTop, LeftBot, RightBot, MiddleTop, MiddleBot
    }
}

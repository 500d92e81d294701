/*
 * Lists three navigation view choices: Third, Cockpit and None.
 */
using UnityEngine;

public enum NavMode
{
    Third, Cockpit, None
}

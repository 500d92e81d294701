/*
 * Pairs an integer damage amount with an owner GameObject in a value-type struct.
 */
using UnityEngine;

public struct DamagePackage
{
    public int Damage;
    public GameObject Owner;
}

/*
 * Enumerates three item identifiers, with default values zero through two.
 */
using UnityEngine;

public enum ItemId
{
    item1,item2,item3
}

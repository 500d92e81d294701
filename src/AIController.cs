/*
 * Defines two enums, one naming AI states and one naming kinds of target movement.
 */
using UnityEngine;

public enum AIState
{
    Idle, Patrol, Attacking, TurnPosition
}

public enum TargetBehavior
{
    Static, Moving, Flying
}

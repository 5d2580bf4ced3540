/*
 * Defines a parameterless Unity event type that can hold serialized listeners.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Enviro
{
#pragma warning disable 618
    /// <summary>
    /// Serializable lets Unity save fields of this type with their listeners.
    /// </summary>
    [Serializable]
    public class EnviroActionEvent : UnityEvent
    {
    }
#pragma warning restore 618
}

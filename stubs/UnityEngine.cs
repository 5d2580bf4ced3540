// Stand-ins for the few UnityEngine and Il2CppSystem types the interop classes use, which no
// registry here serves. The object types wrap native objects of the IL2CPP runtime stand-in.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class PhysicsMaterial : Object
    {
        static PhysicsMaterial()
        {
            Il2CppClassPointerStore<PhysicsMaterial>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.PhysicsModule.dll", "UnityEngine", "PhysicsMaterial");
        }

        public PhysicsMaterial(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Makes a new native object.
        /// </summary>
        public PhysicsMaterial() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PhysicsMaterial>.NativeClassPtr))
        {
        }
    }

    /// <summary>
    /// Four floats, 16 bytes, as in native memory.
    /// </summary>
    public struct Color
    {
        public float r;

        public float g;

        public float b;

        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    /// <summary>
    /// One int, 4 bytes, as in native memory.
    /// </summary>
    public struct LayerMask
    {
        private int m_Mask;

        public int value
        {
            get { return m_Mask; }
            set { m_Mask = value; }
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    [Serializable]
    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        /// <summary>
        /// Runs the listeners in the order they were added.
        /// </summary>
        public void Invoke()
        {
            foreach (UnityAction listener in listeners.ToArray())
            {
                listener();
            }
        }
    }
}
